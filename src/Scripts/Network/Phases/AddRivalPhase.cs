/*
 * Phase that holds a panel, an ID text, an ID text field and an error text, with handlers for an
 * add request, the ReplyAddRival packet and the back button. NetEventHandler.BeginPhase calls
 * Begin on entry, and its Update runs this phase each frame while it is current.
 */
using System;
using UnityEngine;

using FreekickPacket;

// 라이벌 추가 페이즈입니다.
[System.Serializable]
public class AddRivalPhase : Phase
{
	public UIPanel _addRivalPanel;
	public SpriteText _addRivalID;
	public UITextField _addRivalIDTF;
	public SpriteTextHelper _addRivalErrMsg;

	public override void Begin()
	{
	}
	
	//-----------------------------------------------------------------------------------
	
	public override void Update()
	{
	}

	//-----------------------------------------------------------------------------------

	public void OnAddRival()
	{
	}

	//-----------------------------------------------------------------------------------
	
	public void ReplyAddRival_Received(ReplyAddRival data)
	{
	}
	
	//-----------------------------------------------------------------------------------

	public override void OnBackButton()
	{
	}
}
