/*
 * Phase holding a challenger's ScoreInfo, a UIPanelBase reference, two float times and handlers to
 * accept, cancel, restore and refuse. AUTO_REFUSE_TIME is 15f. NetEventHandler calls Begin on
 * entry and Update each frame while the phase is current.
 */
using UnityEngine;

using FreekickPacket;

// 매치 요청을 알리는 페이즈
[System.Serializable]
public class MatchRequestPhase : Phase
{
	protected const float AUTO_REFUSE_TIME = 15f;
	
	protected ScoreInfo _challengerInfo;
	/// <summary>
	/// Write-only, so outside code can set the challenger but cannot read it back.
	/// </summary>
	public ScoreInfo challengerInfo { set { _challengerInfo = value; } }
	
	protected UIPanelBase _lastUIPanel;
	
	protected float _beginTime;
	protected float _lastCountdownTime;

	public override void Begin()
	{
	}
	
	//-----------------------------------------------------------------------------------

	public override void Update()
	{
	}
	
	//-----------------------------------------------------------------------------------

	public void RestorePrevState()
	{
	}

	//-----------------------------------------------------------------------------------
	
	public void RequestOK()
	{
	}
	
	//-----------------------------------------------------------------------------------
	
	public void RequestCancel()
	{
	}
	
	//-----------------------------------------------------------------------------------
	
	public override void OnBackButton()
	{
	}
	
	//-----------------------------------------------------------------------------------

	public void SendRefuse(ScoreInfo challengerInfo)
	{
	}
}
