// Stand-in for the Freekick game server: listens on 127.0.0.1, counts the connections, sends ServerInfo
// to each client first, records each packet it receives (its ID and its bytes), and sends the packets
// its driver hands it, written by the project's own packet classes. Nothing else: no match making, no game logic.
using System;
using System.Collections.Generic;
using System.IO;
using System.Net;
using System.Net.Sockets;
using System.Threading;
using CalviLor;
using FreekickPacket;

public class GameServer : IDisposable
{
	public class Received
	{
		public ushort _id;
		public byte[] _bytes;	// the packet after its ID
	}

	private readonly TcpListener _listener;
	private readonly List<NetworkStream> _clients = new List<NetworkStream>();
	private readonly List<Received> _received = new List<Received>();
	private int _connections;

	public GameServer(int port)
	{
		_listener = new TcpListener(IPAddress.Loopback, port);
		_listener.Start();
		new Thread(Accept) { IsBackground = true }.Start();
	}

	public int Port { get { return ((IPEndPoint)_listener.LocalEndpoint).Port; } }

	// the connections accepted so far
	public int Connections { get { lock (_clients) return _connections; } }

	public List<Received> ReceivedPackets { get { lock (_received) return new List<Received>(_received); } }

	// sends a packet (ID, then its finfo fields) to every client
	public void Send(ReceivedPacket packet)
	{
		lock (_clients) foreach (NetworkStream s in _clients) Write(s, packet);
	}

	private static void Write(NetworkStream s, ReceivedPacket packet)
	{
		MemoryStream ms = new MemoryStream();
		BinaryWriter w = new BinaryWriter(ms);
		w.Write((ushort)packet.GetType().GetField("ID").GetValue(null));
		ParseUtil.Save(packet, (field_info[])packet.GetType().GetField("finfo").GetValue(null), w);
		try {
			BinaryWriter sw = new BinaryWriter(s);
			sw.Write((ushort)ms.Length);
			sw.Write(ms.ToArray());
			sw.Flush();
		} catch (IOException) {
			// the client has gone; its reader drops it
		}
	}

	public void Dispose()
	{
		_listener.Stop();
		lock (_clients) foreach (NetworkStream s in _clients) s.Close();
	}

	private void Accept()
	{
		try {
			while (true) {
				TcpClient client = _listener.AcceptTcpClient();
				NetworkStream stream = client.GetStream();
				lock (_clients) {
					Write(stream, new ServerInfo(0));
					_clients.Add(stream);
					_connections++;
				}
				new Thread(() => Read(stream)) { IsBackground = true }.Start();
			}
		} catch (SocketException) {
		} catch (ObjectDisposedException) {
		}
	}

	private void Read(NetworkStream stream)
	{
		try {
			BinaryReader r = new BinaryReader(stream);
			while (true) {
				int length = r.ReadUInt16();
				byte[] frame = r.ReadBytes(length);
				if (frame.Length < length || length < 2) break;
				Received p = new Received { _id = BitConverter.ToUInt16(frame, 0), _bytes = frame[2..] };
				lock (_received) _received.Add(p);
			}
		} catch (IOException) {
		} catch (ObjectDisposedException) {
		}
		lock (_clients) _clients.Remove(stream);
	}
}
