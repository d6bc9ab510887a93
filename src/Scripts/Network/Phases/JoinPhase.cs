/*
 * Phase holding a panel, an ID text, an error text and a text field, with an OK handler and a
 * handler for the ReplyCreateUser packet. NetEventHandler calls Begin on entry and Update each
 * frame while the phase is current.
 */
using System;
using UnityEngine;

using FreekickPacket;

// 가입 페이즈입니다.
[System.Serializable]
public class JoinPhase : Phase
{
	public UIPanel _joinPanel;
	public SpriteText _joinID;
	public SpriteTextHelper _joinErrorMsg;
	public UITextField _joinTextField;

	public override void Begin()
	{
	}
	
	//-----------------------------------------------------------------------------------
	
	public override void Update()
	{
	}
	
	//-----------------------------------------------------------------------------------

	public void Event_OK()
	{
	}
	
	//-----------------------------------------------------------------------------------

	public void ReplyCreateUser_Received(ReplyCreateUser data)
	{
	}
}
