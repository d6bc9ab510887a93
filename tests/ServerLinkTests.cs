/*
 * Runs the network handler against a local GameServer and checks the login packets, closing of the
 * socket, the match-ready panel and chat balloons, the game socket's connection and exit handling.
 * Each test starts a fresh scene with an InitInfo, the saved ID "me" and hair item 12, and Dispose
 * shuts the server after it. Both sides work asynchronously, so the tests send from the server and
 * call TestHost.RunUntil until the scene shows the result; a chat message sent last serves as a
 * marker that the packets before it have been handled.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Net.Sockets;
using System.Reflection;
using CalviLor;
using FreekickPacket;
using UnityEngine;
using Xunit;

public class ServerLinkTests : IDisposable
{
	/// <summary>
	/// A new server for each test instance, created with 0 and addressed below through its Port.
	/// </summary>
	readonly GameServer _server = new GameServer(0);
	readonly NetEventHandler _handler;

	public ServerLinkTests()
	{
		TestHost.NewScene();
		InitInfo.Instance = new InitInfo();
		SaveData.SetID("me");
		// The login packets read these: the ID and hair item 12 for the man.
		SaveData.SetWearedItemID(ShopItemInfo.Gender.Man, (int)ShopItemInfo.ItemType.HAIR, 12);
		_handler = Program.Add<NetEventHandler>("NetEventHandler", h => h._server_addr = new ServerAddress("127.0.0.1", (ushort)_server.Port));
	}

	/// <summary>
	/// xUnit calls Dispose after each test, so every test's server is shut.
	/// </summary>
	public void Dispose() { _server.Dispose(); }

	void LogIn()
	{
		// Login is done once the server has recorded its first two packets.
		TestHost.RunUntil(() => _server.ReceivedPackets.Count >= 2);
	}

	[Fact]
	public void LoginSendsTheLanguageAndThenTheCostume()
	{
		LogIn();
		var packets = _server.ReceivedPackets;
		// The language login comes first, the costume second.
		Assert.Equal(new[] { CSLoginUser.ID, UpdateCostume.ID }, packets.Select(p => p._id));

		var login = new CSLoginUser(Guid.NewGuid(), 0);
		// Recorded bytes are bodies without the ID, which is kept apart in _id; the new Guid is
		// only overwritten.
		ParseUtil.Load(login, CSLoginUser.finfo, new BinaryReader(new MemoryStream(packets[0]._bytes)));
		Assert.Equal(_handler._session_key, login._session_key);
		// The language byte is the SystemLanguage value whose name is the OS language string.
		Assert.Equal((byte)(SystemLanguage)Enum.Parse(typeof(SystemLanguage), HPUtil.GetOsLanguage()), login._language);

		var costume = new CostumeInfo(new BinaryReader(new MemoryStream(packets[1]._bytes)));
		// The costume carries the hair item 12 saved in the constructor.
		Assert.Equal(12, costume._hair);
		Assert.Equal(new[] { "M300", "M301" }, BrirarenEntry._requests.TakeLast(2));

		// Facebook's language is a locale code
		InitInfo.Instance._platInfo.platMask = 1;
		InitInfo.Instance._platInfo.facebookLanguageHash = "ko_KR";
		_handler._loginPhase.OnEndAuthenticated();
		// Authenticating again sends a second login and costume, so the login is the third packet,
		// at index 2.
		TestHost.RunUntil(() => _server.ReceivedPackets.Count >= 4);
		ParseUtil.Load(login, CSLoginUser.finfo, new BinaryReader(new MemoryStream(_server.ReceivedPackets[2]._bytes)));
		// The locale "ko_KR" ends up as SystemLanguage.Korean.
		Assert.Equal((byte)SystemLanguage.Korean, login._language);
	}

	[Fact]
	public void TheSocketClosesWhenTheServerCloses()
	{
		LogIn();
		// The login socket's private TcpClient, read by reflection to watch it close.
		TcpClient client = (TcpClient)typeof(GameSocket).GetField("_client", BindingFlags.Instance | BindingFlags.NonPublic).GetValue(_handler._loginPhase._login_socket);
		_server.Dispose();
		TestHost.RunUntil(() => client.Client == null);	// closed, not left open
	}

	// the match-ready phase with its panel, characters and balloon prefabs, as the scene sets it
	MatchReadyPhase BeginMatchReady()
	{
		LogIn();
		MatchReadyPhase phase = _handler._matchReadyPhase;
		phase._matchReadyPanel = Program.Add<UIPanel>("Panel");
		phase._matchReadyPanel.gameObject.SetActive(false);
		phase._matchReadyID1 = Program.Add<SpriteTextHelper>("ID1");
		phase._matchReadyID2 = Program.Add<SpriteTextHelper>("ID2");
		phase._matchReadyRank1 = Program.Add<SpriteTextHelper>("Rank1");
		phase._matchReadyRank2 = Program.Add<SpriteTextHelper>("Rank2");
		phase._matchReadyWinPoint1 = Program.Add<SpriteTextHelper>("WinPoint1");
		phase._matchReadyWinPoint2 = Program.Add<SpriteTextHelper>("WinPoint2");
		// Frame index 0 is JP and 1 is KR, so flag sprites show the country of each player.
		phase._matchReadyFlag1 = Program.Add<PackedSprite>("Flag1", s => s.frameNames = new[] { "JP", "KR" });
		phase._matchReadyFlag2 = Program.Add<PackedSprite>("Flag2", s => s.frameNames = new[] { "JP", "KR" });
		phase._matchReadyGrade1 = Program.Add<PackedSprite>("Grade1");
		phase._matchReadyGrade2 = Program.Add<PackedSprite>("Grade2");
		phase._charMyBalloonPrefab = Program.Add<CharChatUI>("MyBalloon", b => b.gameObject.AddComponent<SpriteText>()).gameObject;
		phase._charOpponentBalloonPrefab = Program.Add<CharChatUI>("OpponentBalloon", b => b.gameObject.AddComponent<SpriteText>()).gameObject;
		phase._characterObjectManager = Program.Add<CharacterObjectManager>("Characters", m => {
			m._myCharacterRoot = new GameObject("MyCharacter");
			m._rival0CharacterRoot = new GameObject("RivalCharacter");
			// The rival stands at x = 10, the player at the origin; balloons are expected 8 units
			// above each.
			m._rival0CharacterRoot.transform.position = new Vector3(10, 0, 0);
		});
		_handler.BeginPhase(phase);

		_server.Send(new BroadcastMatchAgreement(2,
			new List<ScoreInfo> { new ScoreInfo("you", "JP", 1, 2, 700, 8), new ScoreInfo("me", "KR", 3, 4, 500, 9) },
			new List<sbyte> { 0, 0 }, new List<CostumeInfo> { new CostumeInfo(1, 2, 3, 4, 5, 6, 7, 8, 9), new CostumeInfo() }));
		// The agreement has been handled once the opponent's costume is set.
		TestHost.RunUntil(() => _handler._opponentCostume != null);
		return phase;
	}

	static CharChatUI[] Balloons(string message)
	{
		// Finds balloons by their text, across the whole scene.
		return UnityEngine.Object.FindObjectsOfType<CharChatUI>().Where(c => c.GetComponent<SpriteText>().Text == message).ToArray();
	}

	[Fact]
	public void ChatMakesOneBalloonOverTheSenderAndReusesIt()
	{
		BeginMatchReady();
		Assert.Equal(9, _handler._opponentCostume._acc);

		_server.Send(new BroadcastChatMsg(1) { _msgID = "you", _message = "hello" });
		TestHost.RunUntil(() => Balloons("hello").Length == 1);
		CharChatUI balloon = Balloons("hello")[0];
		// The opponent's balloon sits above the rival root: (10, 0, 0) plus 8 up.
		Assert.Equal(new Vector3(10, 8, 0).ToString(), balloon.transform.position.ToString());

		_server.Send(new BroadcastChatMsg(2) { _msgID = "you", _message = "again" });
		TestHost.RunUntil(() => Balloons("again").Length == 1);
		// A second message from the same sender reuses that balloon instead of making another.
		Assert.Same(balloon, Balloons("again")[0]);

		_server.Send(new BroadcastChatMsg(3) { _msgID = "me", _message = "mine" });
		TestHost.RunUntil(() => Balloons("mine").Length == 1);
		Assert.Equal(new Vector3(0, 8, 0).ToString(), Balloons("mine")[0].transform.position.ToString());
		// Four in all: the two prefabs and one balloon each for "you" and "me".
		Assert.Equal(4, UnityEngine.Object.FindObjectsOfType<CharChatUI>().Length);
	}

	[Fact]
	public void TheGameSocketConnectsOnceAfterConnectPhasesHandshake()
	{
		LogIn();
		_handler.BeginPhase(_handler._connectPhase);
		_server.Send(new ServerInfo(0));
		// ServerInfo makes the handler open a second connection to the server.
		TestHost.RunUntil(() => _server.Connections == 2);
		DateTime until = DateTime.Now.AddSeconds(0.5);
		// A half-second wall-clock wait that keeps frames running.
		TestHost.RunUntil(() => DateTime.Now > until);	// the game socket's own handshake is handled by now
		Assert.Equal(2, _server.Connections);
		// Still two connections and only the two login packets: no second connect and no new
		// recorded packet.
		Assert.Equal(2, _server.ReceivedPackets.Count);
	}

	[Fact]
	public void ReadyFromTheOpponentWhenIAcceptedShowsBothAndKeepsWhoIsWho()
	{
		MatchReadyPhase phase = BeginMatchReady();
		ScoreInfo me = new ScoreInfo("me", "KR", 3, 4, 500, 9), you = new ScoreInfo("you", "JP", 1, 2, 700, 8);

		// mine, and one with both flags false, change nothing
		_server.Send(new BroadcastMatchReady("me") { _ready = true, _challengerInfo = you, _acceptorInfo = me, _opponentCostume = new CostumeInfo() });
		_server.Send(new BroadcastMatchReady("you") { _challengerInfo = you, _acceptorInfo = me, _opponentCostume = new CostumeInfo() });
		_server.Send(new BroadcastChatMsg(1) { _msgID = "you", _message = "sync" });
		TestHost.RunUntil(() => Balloons("sync").Length == 1);
		Assert.False(phase._matchReadyPanel.gameObject.activeSelf);

		_server.Send(new BroadcastMatchReady("you") { _W_ready = true, _challengerInfo = you, _acceptorInfo = me, _opponentCostume = new CostumeInfo() });
		// A _W_ready from "you" shows the panel.
		TestHost.RunUntil(() => phase._matchReadyPanel.gameObject.activeSelf);
		// The challenger "you" goes in the first slots and the acceptor "me" in the second.
		Assert.Equal(("you", "me"), (phase._matchReadyID1.Text, phase._matchReadyID2.Text));
		Assert.Equal(("8", "9", "700", "500"), (phase._matchReadyRank1.Text, phase._matchReadyRank2.Text, phase._matchReadyWinPoint1.Text, phase._matchReadyWinPoint2.Text));
		// Flags 0 and 1 are JP and KR; grades 2 and 4 match the second number of each ScoreInfo.
		Assert.Equal((0, 1, 2, 4), (phase._matchReadyFlag1.shownSpriteId, phase._matchReadyFlag2.shownSpriteId, phase._matchReadyGrade1.shownSpriteId, phase._matchReadyGrade2.shownSpriteId));

		_server.Send(new BroadcastChatMsg(2) { _msgID = "you", _message = "yours" });
		_server.Send(new BroadcastChatMsg(3) { _msgID = "me", _message = "mine" });
		TestHost.RunUntil(() => Balloons("mine").Length == 1);
		Assert.Equal(new Vector3(10, 8, 0).ToString(), Balloons("yours")[0].transform.position.ToString());
		// After the ready, each sender's balloon still sits over its own character.
		Assert.Equal(new Vector3(0, 8, 0).ToString(), Balloons("mine")[0].transform.position.ToString());
	}

	[Fact]
	public void ExitFromTheOpponentReturnsToMatchup()
	{
		BeginMatchReady();
		_server.Send(new BroadcastMatchExit("me", 0));
		_server.Send(new BroadcastChatMsg(1) { _msgID = "you", _message = "sync" });
		TestHost.RunUntil(() => Balloons("sync").Length == 1);
		// An exit carrying "me" leaves the phase as it is; the chat marker shows it was handled.
		Assert.Same(_handler._matchReadyPhase, _handler.curPhase);

		_server.Send(new BroadcastMatchExit("you", 0));
		// An exit carrying "you" takes the handler back to the matchup phase.
		TestHost.RunUntil(() => _handler.curPhase == _handler._matchupPhase);
	}
}
