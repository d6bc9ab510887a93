/*
 * A GameSocket subclass whose connection, authentication, update and packet-handling overrides all
 * have empty bodies or return at once, so none of those hooks does anything through it. Update
 * does not call base.Update either. The only members that change state are the ReserveClose setter
 * and ForceDisconnect, which set their flags.
 */
using System;
using System.Threading;
using System.Collections.Generic;
using CalviLor;
using FreekickPacket;

public class BrirarenSocket : GameSocket 
{	
	private NetEventHandler _handler;
	private int _packetCounter;

	private bool _forceDisconnect = false;
	private bool _reserveClose = false;

	private List<ItemInfo> _itemList;

	private Thread _connect_thread = null;
	private ServerAddress _connect_addr = null;

	private string _iapId;

	/// <summary>
	/// Set-only property: the flag can be written from outside but not read back.
	/// </summary>
	public bool ReserveClose
	{
		set
		{
			_reserveClose = value;
		}
	}
	//게임 버그로 인해 연결이 끊어졌을 경우 사가하기 위한 소켓을 강제 닫기
	//이 함수가 호출되면 서버랑 연결이 끊어졌을 때에도 클라상황을 유지할 수 있음
	public void ForceDisconnect()
	{
		_forceDisconnect = true;
	}

	/// <summary>
	/// Returns immediately; address, port and iapId are not stored.
	/// </summary>
	public void Start(string address, int port, string iapId)
    {
        return;
    }
    
    private void ConnectThreadMain()
    {
    }

    protected override void onConnected(Exception e)
    {
    }
    
	protected override void onDisconnected(Exception e)
    {
    }

    protected override void onEndAuthenticated()
    {
        return;
    }

    public override void Update()
    {
        return;
    }

    protected override void onHandlePacket(ushort cmd, ReceivedPacket packet)
    {
        return;
    }

    public void Recv_CS_BUY_ITEM_REG_V2(Briraren_SC_BUY_ITEM_REG_V2 data)
    {
    }

    private void printPacket(ReceivedPacket packet)
	{
	}
    protected override void onAsyncHandlePacket(ushort cmd, ReceivedPacket packet)
    {
        return;
    }

    protected void Send_CS_BUY_ITEM_REG_V2()
    {
    }

    protected void NormalizeList(ref List<byte> src, int length)
    {
    }
}
