/*
 * Phase for matchmaking. It keeps a list of rivals, each pairing a ScoreInfo with a PlayerStatus.
 * It also holds the last ReplyScoreChart, the time of the last rival refresh and a real-time timer
 * for quick match requests. Its handlers take the reply packets for game data, score chart, rival
 * list and failed quick matches.
 */
using System.Collections.Generic;
using UnityEngine;

using FreekickPacket;

// 매칭 페이즈.
[System.Serializable]
public class MatchupPhase : Phase
{
	public UIPanel _matchupPanel;
	
	// 라이벌 목록을 갱신할 수 있는 최소 시간 간격 (초)
	public const float RIVAL_REFRESH_TIME_MIN = 10;
	
	// 내 라이벌 목록
	[System.Serializable]
	public class RivalInfo
	{
		/// <summary>
		/// AddRivalToList receives the status as a byte rather than as a PlayerStatus.
		/// </summary>
		public ScoreInfo _scoreInfo;
		public PlayerStatus _status;
	}
	protected List<RivalInfo> _rivalList;

	protected ReplyScoreChart _replyScoreChart;
	
	protected float _lastRivalRefreshTime;

	protected TimeUtil.RealTimeTimer _requestQuickMatchTimer;
	
	public override void Begin()
	{
	}
	
	//-----------------------------------------------------------------------------------

	public override void End()
	{
	}
	
	//-----------------------------------------------------------------------------------

	public void OnQuickMatch()
	{
	}
	
	//-----------------------------------------------------------------------------------

	public void OnQuickMatchRequestCancel()
	{
	}
	
	//-----------------------------------------------------------------------------------

	public void OnCheatButton()
	{
	}
	
	//-----------------------------------------------------------------------------------
	
	public override void OnBackButton()
	{
	}
	
	//-----------------------------------------------------------------------------------

	public void RefreshRivalList()
	{
	}
	
	//-----------------------------------------------------------------------------------

	public void RemoveRivalFromList(string rivalID)
	{
	}

	//-----------------------------------------------------------------------------------
	
	public void ReplyGameData_Received(ReplyGameData data)
	{
	}
	
	//-----------------------------------------------------------------------------------

	public void ReplyScoreChart_Received(ReplyScoreChart data)
	{
	}
	
	//-----------------------------------------------------------------------------------
	
	public void ReplyRivalList_Received(ReplyRivalList data)
	{
	}
	
	//-----------------------------------------------------------------------------------
	
	public void ReplyQuickMatchFailed_Cancel()
	{
	}
	
	//-----------------------------------------------------------------------------------

	public void ReplyQuickMatchFailed_Received(ReplyQuickMatchFailed data)
	{
	}
	
	//-----------------------------------------------------------------------------------

	public void AddRivalToList(ScoreInfo scoreInfo, byte status)
	{
	}
	
	//-----------------------------------------------------------------------------------

	public override void Update()
	{
	}
}
