/*
 * Phase that keeps request state in a bool _requestServerList, a float _requestTiming and a short
 * _tryRequestCount. It has public limits WAIT_TIME of 30.0 and TRY_REQ_COUNT of 3, with OK,
 * cancel, popup OK and back handlers. NetEventHandler.BeginPhase calls Begin on entry and End when
 * it switches away.
 */
using UnityEngine;

[System.Serializable]
public class GetRankingServerAddrPhase : Phase
{
	public const float WAIT_TIME = 30.0f;

	public const short TRY_REQ_COUNT = 3;

	protected bool _requestServerList;
	protected float _requestTiming;
	protected short _tryRequestCount;

	public override void Begin()
	{
	}

	//-----------------------------------------------------------------------------------

	public override void End()
	{
	}
	
	//-----------------------------------------------------------------------------------
	
	public override void Update()
	{
	}
	
	//-----------------------------------------------------------------------------------

	public void OnOKButton()
	{
	}

	//-----------------------------------------------------------------------------------

	public void OnCancelButton()
	{
	}
	
	//-----------------------------------------------------------------------------------

	public void OnPopOKButton()
	{
	}
	
	//-----------------------------------------------------------------------------------

	public override void OnBackButton()
	{
	}
}
