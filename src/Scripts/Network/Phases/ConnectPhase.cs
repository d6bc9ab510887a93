/*
 * Phase that works with the game socket, the same object that NetEventHandler.Awake stores in
 * _socket and whose address NetEventHandler.Start sets. OnEndAuthenticated opens that socket's
 * connection.
 */
using System;
using UnityEngine;

using FreekickPacket;

[System.Serializable]
public partial class ConnectPhase : Phase
{
	protected float _authTime;
	
	public override void Begin()
	{
	}
	
	//-----------------------------------------------------------------------------------

	public override void Update()
	{
	}

	//-----------------------------------------------------------------------------------

	public void OnConnected()
	{
	}
	
	//-----------------------------------------------------------------------------------

	public void OnEndAuthenticated()
	{
		// A built player connects and returns at once. In the editor, execution falls through to
		// the same Connect call below, so each path makes one call.
		if(!Application.isEditor) {
			_socket.Connect();
			return;
		}
			_socket.Connect();
	}
	
	//-----------------------------------------------------------------------------------

	public void OnGameSocketEndAuthenticated()
	{
	}
	
	//-----------------------------------------------------------------------------------

	protected void SendConnect()
	{
	}
	
	//-----------------------------------------------------------------------------------
	
	protected void SendCostumeInfo()
	{
	}

	//-----------------------------------------------------------------------------------

	public void OnConnectFailed(Exception e)
	{
	}
	
	//-----------------------------------------------------------------------------------
	
	public void ReplyConnectUser_Received(ReplyConnectUser data)
	{
	}
}
