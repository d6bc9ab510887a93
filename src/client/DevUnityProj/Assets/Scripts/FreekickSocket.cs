/*
 * Hands a GameSocket's connection events and decoded packets to handler methods found by
 * reflection. Events call a method by name on NetEventHandler.instance.curPhase through Call.
 * Packets go through Receive, first to the current phase and then to NetEventHandler.instance
 * itself. Anything without a matching method is dropped silently.
 */
using System;
using System.Reflection;
using CalviLor;
using FreekickPacket;

public class FreekickSocket : GameSocket 
{
	private readonly float PING_DELAY = 3 * 1000;
	private readonly float WAIT_PING = 10 * 1000;
	
	private NetEventHandler _handler;
	private int _packetCounter;

	//- 상대의 ping값을 받은 시간.
	//- 상대의 ping값을 받지 못하면 접속이 끊어진 것으로 처리.
	private float _lastPingSent;	
	private float _lastPingReceived;
	
	private bool _forceDisconnect = false;
	private bool _reserveClose = false;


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

    protected override void onConnected(Exception e)
    {
        // A null exception means success. On failure the exception is passed as the single
        // argument, so the phase's OnConnectFailed must take exactly one parameter that accepts
        // it.
        if (e == null)
            Call("OnConnected");
        else
            Call("OnConnectFailed", e);
    }
    
    protected override void onDisconnected(Exception e)
    {
    }

    protected override void onEndAuthenticated()
    {
        // A reference comparison with the connect phase's socket picks which callback name the
        // current phase receives.
        Call(this == NetEventHandler.instance._connectPhase._socket ? "OnGameSocketEndAuthenticated" : "OnEndAuthenticated");
    }

    public override void Update()
    {
        base.Update();
    }

	protected override void onHandlePacket(ushort cmd, ReceivedPacket packet)
    {
        // 현재 페이즈의 X_Received, 없으면 NetEventHandler의 것
        if (!Receive(NetEventHandler.instance.curPhase, packet))
            Receive(NetEventHandler.instance, packet);
        return;
	}

    private static void Call(string method, params object[] args)
    {
        Phase phase = NetEventHandler.instance.curPhase;
        MethodInfo m = phase != null ? phase.GetType().GetMethod(method) : null;
        if (m != null)
            m.Invoke(phase, args);
    }

    private static bool Receive(object target, ReceivedPacket packet)
    {
        if (target == null)
            return false;
        foreach (MethodInfo m in target.GetType().GetMethods())
        {
            ParameterInfo[] p = m.GetParameters();
            // Only a method named …_Received that takes one parameter of exactly the packet's
            // runtime type matches; a handler taking a base class such as ReceivedPacket is
            // skipped.
            if (m.Name.EndsWith("_Received") && p.Length == 1 && p[0].ParameterType == packet.GetType())
            {
                m.Invoke(target, new object[] { packet });
                return true;
            }
        }
        return false;
    }
    
	private void printPacket(ReceivedPacket packet)
	{
	}
    protected override void onAsyncHandlePacket(ushort cmd, ReceivedPacket packet)
    {
        return;
    }
}
