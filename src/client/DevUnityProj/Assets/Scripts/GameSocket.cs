using System;
using System.Collections.Generic;
using System.IO;
using System.Net.Sockets;
using System.Threading;
using FreekickPacket;

namespace CalviLor
{
	// 서버와의 연결: 프레임은 ushort 길이 + 패킷 (Write가 쓰는 그대로)
	// 첫 패킷 ServerInfo가 인증을 끝냅니다. 콜백과 받은 패킷은 Update에서 메인 스레드로 넘깁니다.
	public class GameSocket
	{
		protected string _ip;
		protected int _port;

		private TcpClient _client;
		private NetworkStream _stream;
		private readonly object _sendLock = new object();
		private readonly Queue<System.Action> _mainThreadQueue = new Queue<System.Action>();

		public void SetAddress(string ip, int port)
		{
			_ip = ip;
			_port = port;
		}

		public void Connect()
		{
			Thread thread = new Thread(Receive);
			thread.IsBackground = true;
			thread.Start();
		}

		/// <summary>
		/// The packet is serialized first so its length can lead the frame. The lock keeps frames
		/// sent from different threads from interleaving.
		/// </summary>
		public void Send(SendPacket packet)
		{
			MemoryStream ms = new MemoryStream();
			packet.Write(new BinaryWriter(ms));
			lock (_sendLock)
			{
				BinaryWriter w = new BinaryWriter(_stream);
				// The length is a ushort, so a packet over 65535 bytes does not fit in it.
				w.Write((ushort)ms.Length);
				w.Write(ms.ToArray());
				w.Flush();
			}
		}

		public virtual void Update()
		{
			// The lock is held only while dequeuing. A callback may post more actions, and those
			// run in this same call.
			while (true)
			{
				System.Action action;
				lock (_mainThreadQueue)
				{
					if (_mainThreadQueue.Count == 0)
						return;
					action = _mainThreadQueue.Dequeue();
				}
				action();
			}
		}

		protected virtual void onConnected(Exception e) { }
		protected virtual void onDisconnected(Exception e) { }
		protected virtual void onEndAuthenticated() { }
		protected virtual void onHandlePacket(ushort cmd, ReceivedPacket packet) { }
		protected virtual void onAsyncHandlePacket(ushort cmd, ReceivedPacket packet) { }

		private void Post(System.Action action)
		{
			lock (_mainThreadQueue)
				_mainThreadQueue.Enqueue(action);
		}

		private void Receive()
		{
			try
			{
				_client = new TcpClient();
				_client.Connect(_ip, _port);
				_stream = _client.GetStream();
			}
			catch (Exception e)
			{
				Post(() => onConnected(e));
				return;
			}
			Post(() => onConnected(null));

			Exception end = null;
			try
			{
				BinaryReader r = new BinaryReader(_stream);
				while (true)
				{
					int length = r.ReadUInt16();
					byte[] frame = r.ReadBytes(length);
					// A short read means the stream ended partway through a frame.
					if (frame.Length < length)
						throw new EndOfStreamException();

					BinaryReader fr = new BinaryReader(new ReadMemoryStream(frame));
					ushort cmd = fr.ReadUInt16();
					// ServerInfo only ends authentication and never reaches the packet handlers.
					if (cmd == ServerInfo.ID)
					{
						new ServerInfo(fr);
						Post(onEndAuthenticated);
						continue;
					}

					// Commands are matched against each receive type's static ID. An unknown
					// command is skipped, and its frame is already consumed.
					Type type = Array.Find(PacketList.ReceivePackets, t => (ushort)t.GetField("ID").GetValue(null) == cmd);
					if (type == null)
						continue;
					ReceivedPacket packet = (ReceivedPacket)Activator.CreateInstance(type, fr);
					// This call runs on the receive thread, before the main-thread handler is
					// queued.
					onAsyncHandlePacket(cmd, packet);
					Post(() => onHandlePacket(cmd, packet));
				}
			}
			catch (Exception e)
			{
				end = e;
			}
			// Any read error, including the peer closing, ends the loop and becomes the disconnect
			// reason.
			_client.Close();
			Post(() => onDisconnected(end));
		}
	}
}
