/*
 * Runs the network side of the client from a MonoBehaviour that is reachable through the static
 * instance field and owns three sockets and a state machine of Phase objects. Awake publishes the
 * object in instance and creates the game, login and linkage sockets. It then gives the login
 * socket to the login phase and the game socket to the connect phase. Start points the game socket
 * at _server_addr and enters the login phase. Each frame, Update pumps the login, game and linkage
 * sockets in that order and then updates the current phase. BeginPhase ends the old phase,
 * remembers it and begins the new one.
 */
using System;
using System.Collections.Generic;
using UnityEngine;

using System.Xml.Serialization;
using FreekickPacket;

public class NetEventHandler : MonoBehaviour
{
	public const int ID_MIN = 4;
	public const int ID_MAX = 16;
	public const int PW_MIN = 6;
	public const int PW_MAX = 16;
	
	/// <summary>
	/// Unity never saves this field because of [NonSerialized]. LoginPhase sends this value to the
	/// server inside its CSLoginUser packet.
	/// </summary>
	[System.NonSerialized] public System.Guid _session_key;
	/// <summary>
	/// Starts with a null IP and port 0. Start copies it into the game socket and LoginPhase.Begin
	/// copies it into the login socket, so it must hold the real address before Start runs.
	/// </summary>
	[System.NonSerialized] public ServerAddress _server_addr = new ServerAddress(null, 0);
	[System.NonSerialized] public string _matchingServerIP;
	[System.NonSerialized] public int _matchingServerPort;
	[System.NonSerialized] public int _matchingServerID;
	
	public UIPanelManager _uiPanelManager;
	
	public UIPanel _statPanel;
	
	// 페이즈 ----------------------------------------------------------
	public ConnectPhase _connectPhase;
	/// <summary>
	/// Phases are plain [Serializable] classes that Unity builds from these inspector fields. Awake
	/// injects the login and game sockets into two of them before BeginLoginPhase starts the first
	/// phase.
	/// </summary>
	public OfflinePhase _offlinePhase;
	public LoginPhase _loginPhase;
	public JoinPhase _joinPhase;
	public RankingPhase _rankingPhase;
	public MatchupPhase _matchupPhase;
	public AddRivalPhase _addRivalPhase;
	public RivalMenuPhase _rivalMenuPhase;
	public MatchRequestPhase _matchRequestPhase;	
	public MatchReadyPhase _matchReadyPhase;
	public GameplayPhase _gameplayPhase;
	public MatchResultPhase _matchResultPhase;
	public SelectCountryPhase _selectCountryPhase;
	public SelectServerPhase _selectServerPhase;
	public NoticePhase _noticePhase;
	public WarningPhase _warningPhase;
	public GetRankingServerAddrPhase _getRankingAddrPhase;
	//--------------------------------------------------------------
	// 상대의 캐릭터 프리팹입니다.
	public GameObject _oppenentPrefab;
	public GameObject _oppenentWPrefab;
	
	// 상대가 킥커일 때 사용하는 GO
	[HideInInspector] public GameObject _oppenentKicker;
	[HideInInspector] public int _oppenentKickerGender;
	
	// 상대가 골키퍼일 때 사용하는 GO
	[HideInInspector] public GameObject _oppenentGK;
	[HideInInspector] public int _oppenentGKGender;
	
	// 상대가 공격수일 때 사용하는 GO
	[HideInInspector] public GameObject _oppenentAttacker;
	[HideInInspector] public int _oppenentAttackerGender;
	
	/// <summary>
	/// MatchReadyPhase sets this both when a BroadcastMatchAgreement lists the opponent and again
	/// when the ready scene opens, so the value from the later packet is the one kept.
	/// </summary>
	[HideInInspector] public FreekickPacket.CostumeInfo _opponentCostume;
	
	[HideInInspector] public bool _gradeUpChance;
	[HideInInspector] public bool _opponentGradeUpChance;
	
	/// <summary>
	/// Awake assigns this without any check, so a second NetEventHandler that wakes replaces the
	/// first. Phases reach the handler and its shared fields through this field.
	/// </summary>
	public static NetEventHandler instance = null;
	
	/// <summary>
	/// Null until Start calls BeginLoginPhase; Update skips the phase call while it is null.
	/// </summary>
	protected Phase _curPhase;
	/// <summary>
	/// The phase that was current before the latest BeginPhase. It is null after the first switch.
	/// </summary>
	protected Phase _lastPhase;
	
	/// <summary>
	/// Created in Awake and pumped by Update each frame. _login_socket is the same object the login
	/// phase holds, and _socket the same one the connect phase holds.
	/// </summary>
	protected FreekickSocket _socket = null;
	protected FreekickSocket _login_socket = null;
	protected LinkageSocket _linkage_socket = null;
	
	protected List<BrirarenSocket> _briraren_sockets = new List<BrirarenSocket>();
	protected List<BrirarenSocket> _remove_briraren_sockets = new List<BrirarenSocket>();

	protected bool _rankingMode;
	public bool rankingMode { set { _rankingMode = value; } }
	public Phase curPhase { get { return _curPhase; } }

	// 서버 주소 요청 ----------------------------------------------
	protected WWW _serverListWWW;
	
	// [공지 목록 요청]
	[System.Serializable]
	public class NoticeListRoot
	{
		/// <summary>
		/// XmlAttribute makes XmlSerializer read and write this as an attribute of the root element
		/// instead of a child element.
		/// </summary>
		[XmlAttribute] public string _localeType;
		/// <summary>
		/// Serialized as a child element that holds one element per Notice.
		/// </summary>
		public List<Notice> _noticeList;
	}
	// [공지 목록 중 공지 하나의 정보]
	[System.Serializable]
	public class Notice
	{
		public int _type;
		public int _locale;
		public string _text;
	}
	// [공지 목록 분류 타입]
	public enum NoticeType
	{
		/// <summary>
		/// Values run 0 to 3 in declaration order (CommonNotice 0, EventNotice 1, UpdateNotice 2,
		/// LinkNotice 3), so after a cast they compare with the int kept in Notice._type.
		/// </summary>
		CommonNotice = 0,
		EventNotice,
		UpdateNotice,
		LinkNotice,
	}
	
	protected NoticeListRoot _noticeListRoot;
	protected WWW _noticeListWWW;
	
	// [서버 목록 요청]
	[System.Serializable]
	public class ServerListRoot
	{
		/// <summary>
		/// Like _localeType, these two are XML attributes on the root element, while _serverList is
		/// a child element.
		/// </summary>
		[XmlAttribute] public string _type;
		[XmlAttribute] public string _redirectPage;
		public List<Server> _serverList;
	}
	// [서버 목록 중 서버 하나의 정보]
	[System.Serializable]
	public class Server
	{
		public int _id;
		public string _name;
		public string _ip;
		public int _port;
		public bool _isAlive;
		public int _loginPercent;
	}
	
	/// <summary>
	/// The same ServerListRoot shape serves both the server list here and the ranking server
	/// address below.
	/// </summary>
	protected ServerListRoot _serverListRoot;
	//--------------------------------------------------------------
	
	// 랭킹 서버 주소 요청 ------------------------------------------
	protected WWW _rankingServerWWW;
	protected ServerListRoot _rankingServerRoot;
	// ------------------------------------------------------------

	protected int[] _matchupSituationTable;
	
	//-----------------------------------------------------------------------------------

	public void Awake()
	{
		// Doing this in Awake means the instance and sockets exist before Start of this or any
		// other object active at load, since Unity runs those Awake calls first.
		instance = this;
		_socket = new FreekickSocket();
		_login_socket = new FreekickSocket();
		_linkage_socket = new LinkageSocket();
		// The phases get these same socket objects, not copies, so a connection a phase opens is
		// the one Update pumps.
		_loginPhase._login_socket = _login_socket;
		_connectPhase._socket = _socket;
	}

	//-----------------------------------------------------------------------------------
	
	
	public void Start()
	{
		// This runs after Awake, so _server_addr must be set by then. The login phase that follows
		// aims the login socket at the same address.
		_socket.SetAddress(_server_addr._ip, _server_addr._port);
		BeginLoginPhase();
	}

	//-----------------------------------------------------------------------------------
	
	
	public void Update()
	{
		// The sockets are pumped before the phase, so whatever they handle this frame is done
		// before the phase's Update looks at its state.
		_login_socket.Update();
		_socket.Update();
		_linkage_socket.Update();
		if (_curPhase != null)
			_curPhase.Update();
	}
	
	//-----------------------------------------------------------------------------------
	
	public void BeginPhase(Phase phase)
	{
		// The old phase ends before the new one begins. Passing the current phase again ends and
		// restarts it and records it as its own previous phase. Passing null ends the old phase
		// and then throws on Begin.
		if (_curPhase != null)
			_curPhase.End();
		_lastPhase = _curPhase;
		_curPhase = phase;
		_curPhase.Begin();
	}
	
	//-----------------------------------------------------------------------------------------------
	
	public void BeginPopup(PopupWindow.Func1 funcOK, PopupWindow.Func1 funcCancel, string msgTitle, string msgText)
	{
	}
	
	//-----------------------------------------------------------------------------------------------
	
	public void EndPopup()
	{
	}

	//-----------------------------------------------------------------------------------
	
	public void BeginJoinPhase()
	{
	}

	//-----------------------------------------------------------------------------------
	
	public void BeginLoginPhase()
	{
		// briraren 로그 - 게이머 로그 요청
		// request gamer log
		BrirarenEntry.RequestGamerLogAsync_M300();
		BrirarenEntry.RequestGamerLog_M301();

		// LoginPhase.Begin, run from here, sets the login socket's address from _server_addr and
		// connects it.
		BeginPhase(_loginPhase);
	}

	//-----------------------------------------------------------------------------------
	
	public void BeginMatchupPhase()
	{
		// MatchReadyPhase calls this when the other player leaves the ready stage.
		BeginPhase(_matchupPhase);
	}
	
	//-----------------------------------------------------------------------------------
	
	public void BeginAddRivalPhase()
	{
	}
	
	//-----------------------------------------------------------------------------------
	
	public void BeginMatchResultPhase()
	{
	}
	
	//-----------------------------------------------------------------------------------
	
	public void BeginSelectCountryPhase()
	{
	}
	
	//-----------------------------------------------------------------------------------
	
	public void BeginSelectServerPhase()
	{
	}

	//-----------------------------------------------------------------------------------

	public void BeginNoticePhase()
	{
	}
	
	//-----------------------------------------------------------------------------------
	
	public void BeginRankingAddrPhase()
	{
	}
	
	//-----------------------------------------------------------------------------------
	
	public void ReturnToBase()
	{
	}

	//-----------------------------------------------------------------------------------
	
	public void RequestNoticeList()
	{
	}
	
	//-----------------------------------------------------------------------------------
	
	public void ParseNoticeList()
	{
	}
	
	//-----------------------------------------------------------------------------------
	
	public void RequestServerList()
	{
	}
	
	//-----------------------------------------------------------------------------------
	
	public void ParseServerList()
	{
	}
	
	//-----------------------------------------------------------------------------------
	
	public void RequestRankingServerAddr()
	{
	}
	
	//-----------------------------------------------------------------------------------
	
	public void ParseRankingServerAddr()
	{
	}
	
	//-----------------------------------------------------------------------------------

	public void MakeMatchupSituationTable()
	{
	}
	
	public void SetMatchupSituationTable(int[] table)
	{
	}

	//-----------------------------------------------------------------------------------

	public void OnPopCommonOK()
	{
	}

	//-----------------------------------------------------------------------------------
	
	public void OnPopCommonCancel()
	{
	}
	
	//-----------------------------------------------------------------------------------

	public void OnPopCustom()
	{
	}

	//-----------------------------------------------------------------------------------

	public void OnRankingButtonInStatsPanel()
	{
	}
	
	//-----------------------------------------------------------------------------------

	public void OnRankingButtonInResultPanel()
	{
	}

	//-----------------------------------------------------------------------------------

	public void OnArcadeRankButton()
	{
	}

	//-----------------------------------------------------------------------------------

	public void OnTimeAtkRankButton()
	{
	}
	
	//-----------------------------------------------------------------------------------

	public void OnJoinOK()
	{
	}

	//-----------------------------------------------------------------------------------
	
	public void OnSelectCountryOK()
	{
	}
	
	//-----------------------------------------------------------------------------------
	
	public void OnSelectCountryCancel()
	{
	}
	
	//-----------------------------------------------------------------------------------

	public void OnJoinCancel()
	{
	}
	
	//-----------------------------------------------------------------------------------

	public void OnMatchupButton()
	{
	}
	
	//-----------------------------------------------------------------------------------

	public void RefreshRivalList()
	{
	}

	//-----------------------------------------------------------------------------------

	public void OnAddRival()
	{
	}

	//-----------------------------------------------------------------------------------

	public void OnMatchResultAddRival()
	{
	}

	//-----------------------------------------------------------------------------------

	public void OnRivalSelect()
	{
	}

	//-----------------------------------------------------------------------------------

	public void OnDeleteRival()
	{
	}

	//-----------------------------------------------------------------------------------

	public void OnRivalQuickMatch()
	{
	}

	//-----------------------------------------------------------------------------------

	public void OnQuickMatch()
	{
	}

	//-----------------------------------------------------------------------------------

	public void OnMatchupRank()
	{
	}

	//-----------------------------------------------------------------------------------
	
	public void OnMatchStart()
	{
	}
	
	//-----------------------------------------------------------------------------------
	
	public void OnMatchExit()
	{
	}
	
	//-----------------------------------------------------------------------------------

	public void OnMatchAddRival()
	{
	}
	
	//-----------------------------------------------------------------------------------

	public void OnMatchupCheatButton()
	{
	}
	
	//-----------------------------------------------------------------------------------

	public void OnSelectServerOK()
	{
	}

	//-----------------------------------------------------------------------------------
	
	public void OnSelectServerCancel()
	{
	}

	//-----------------------------------------------------------------------------------

	public void OnNoticeOK()
	{
	}

	//-----------------------------------------------------------------------------------

	public void AddBrirarenSocket(BrirarenSocket brirarenSocket)
	{
	}
	
	//-----------------------------------------------------------------------------------
	
	public void RemoveBrirarenSocket(BrirarenSocket brirarenSocket)
	{
	}
	
	//-----------------------------------------------------------------------------------
	
	public void RequestConfirmRivalMatch_Received(RequestConfirmRivalMatch data)
	{
	}
}
