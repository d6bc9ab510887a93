/*
 * Phase with two ranking panels and the last ReplyScoreChart, plus handlers for two rank buttons
 * and the score chart and update replies. NetEventHandler calls Begin when it enters this phase.
 */
using UnityEngine;

using FreekickPacket;

// 랭킹 페이즈.
[System.Serializable]
public class RankingPhase : Phase
{
	public UIPanel _arcadeRankPanel;
	public UIPanel _timeAtkRankPanel;

	protected ReplyScoreChart _replyScoreChart;
	
	/// <summary>
	/// A delegate type for parameterless methods that return nothing.
	/// </summary>
	public delegate void Func1();
	
	public override void Begin()
	{
	}

	//-----------------------------------------------------------------------------------

	public void Event_ArcadeRankButton()
	{
	}

	//-----------------------------------------------------------------------------------

	public void Event_TimeAtkRankButton()
	{
	}
	
	//-----------------------------------------------------------------------------------

	protected void RequestUpdateScoreChart()
	{
	}

	//-----------------------------------------------------------------------------------

	public void ReplyUpdateScoreChart_Received(ReplyUpdateScoreChart data)
	{
	}

	//-----------------------------------------------------------------------------------

	public void ReplyScoreChart_Received(ReplyScoreChart data)
	{
	}
}
