/*
 * Keeps the state of an online match while it is played: UI widgets, opponent sequence prefabs,
 * opponent cameras, render textures, timers, scores and kick sequence counters. Its handlers are
 * named after the packets they receive. NetEventHandler drives it through BeginPhase, which calls
 * Begin and later End, and calls its Update each frame while it is current. The two refresh
 * methods copy what an opponent camera rendered into a separate RenderTexture with Graphics.Blit.
 * The copied image therefore stays after the camera renders again.
 */
using UnityEngine;

using FreekickPacket;

// 경기 진행 페이즈.
[System.Serializable]
public class GameplayPhase : Phase
{	
	public UIPanel _gameplayPanel;
	public SpriteTextHelper _leftPlayerID;
	public SpriteTextHelper _rightPlayerID;
	public SpriteTextHelper _leftPlayerScore;
	public SpriteTextHelper _rightPlayerScore;
	public GameObject _opponentSuccedSequence;
	public GameObject _opponentWonderfulSuccedSequence;
	public GameObject _opponentIncredibleSuccedSequence;
	public GameObject _opponentFailSequence;
	public GameObject _opponentScorePrefab;
	public GameObject _failScreen;
	public GameObject _attackerShootScreen;
	public GameObject _opponentCamera;
	public GameObject _opponentAttackerShootCamera;
	public GameObject _opponentBall;
	public float _succeedCeremonyTime;
	public float _failedCeremonyTime;
    public float _matchResultDelayTime;  // 캐릭터 방출 및 득점, 패배 연출 후 결과창이 나올때까지 딜레이 시간
    public float _oppenentAttackerShootDelayTime;
	public PackedSprite _leftFlag;
	public PackedSprite _rightFlag;
	public GameObject _leftGradeUpChance;
	public GameObject _beginSequence;
	/// <summary>
	/// These two are the destinations of the Blit copies in RefreshOpponentScreen and
	/// RefreshOpponentAttackerShootScreen. As separate textures, they keep the copied frame when
	/// the opponent cameras render again.
	/// </summary>
	public RenderTexture _opponentResultScreen;
	public RenderTexture _opponentAttackerShootScreen;
	public GameObject _networkWarningMessageGO;

	protected int _goalScore;
	
	protected StartGame _lastStartGameData;
	
	protected string _myID;
	
	protected bool _isMyTurn;
	protected int _opponentScore;
	protected GameObject _opponentResultSequence;
	
	protected int _opponentResultScreenDirty;
	protected int _opponentAttackerShootScreenDirty;
	
	protected bool _gkCollisionEnter;
	
	/// <summary>
	/// Holds a packet of the same BroadcastKick type that BroadcastKick_Received takes, as does
	/// _lastOpponentResult below.
	/// </summary>
	protected BroadcastKick _kickResultBackup;
	
	protected TimeUtil.RealTimeTimer _resultCeremonyTimer;
	protected TimeUtil.RealTimeTimer _matchResultDelayTimer;
	
	protected BroadcastKick _lastOpponentResult;

	/// <summary>
	/// This attacker-shoot packet has its own RealTimeTimer on the next line.
	/// </summary>
	protected BroadcastAttackerShoot _lastOppenentAttackerShoot;
	protected TimeUtil.RealTimeTimer _lastOppenentAttackerShootTimer;
	
	protected GameObject _opponentScoreObj;
	
	protected int _myKickSequence;
	protected int _opponentKickSequence;
	
	protected bool _waitReplyKick;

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
	
	public void LoadGame_Received(LoadGame data)
	{
	}
	
	//-----------------------------------------------------------------------------------
	
	public void StartGame_Received(StartGame data)
	{
	}
	
	//-----------------------------------------------------------------------------------
	
	public void BroadcastKick_Received(BroadcastKick data)
	{
	}
	
	//-----------------------------------------------------------------------------------
	
	public void BeginOpponentSequence(GameObject seqPrefab)
	{	
	}
	
	//-----------------------------------------------------------------------------------
	
	public void EndOpponentSequence()
	{
	}
	
	//-----------------------------------------------------------------------------------
	
	protected void RefreshOpponentScreen()
	{
		Debug.Log("---------Opponent Transfer Screen for Result---------");
		
		// The source is the target texture of the Camera on the first child of _opponentCamera.
		// That camera has to stay at child index 0 and carry a Camera component, or GetComponent
		// returns null and the call throws.
		Graphics.Blit(
			_opponentCamera.transform.GetChild(0).GetComponent<Camera>().targetTexture, _opponentResultScreen);
	}
	
	//-----------------------------------------------------------------------------------
	
	protected void RefreshOpponentAttackerShootScreen()
	{
		Debug.Log("---------Opponent Transfer Screen for Attacker Shooted---------");
		
		// The same pattern applies to the attacker-shoot camera: its first child's Camera render
		// target is copied into _opponentAttackerShootScreen.
		Graphics.Blit(
			_opponentAttackerShootCamera.transform.GetChild(0).GetComponent<Camera>().targetTexture, 
			_opponentAttackerShootScreen);
	}
	
	//-----------------------------------------------------------------------------------
	
	protected void ShowOpponentGoalSucceed(
		int basicScore, int comboBonus, int techniqueScore, int noBounceBonus, int crossBonus, int chanceBonus, int totalScore, int distance)
	{
	}
	
	//-----------------------------------------------------------------------------------
	
	protected void ShowOpponentGoalFailed()
	{
	}
	
	//-----------------------------------------------------------------------------------

	public void Broadcast_Received(BroadcastChatMsg data)
	{
	}

	//-----------------------------------------------------------------------------------
	
	public void BroadcastAttackerShoot_Received(BroadcastAttackerShoot data)
	{
	}

	//-----------------------------------------------------------------------------------
	
	public void SendBroadcastKick(bool success)
	{
	}
	
	//-----------------------------------------------------------------------------------
	
	public void ReplyKick_Received(ReplyKick data)
	{	
	}
	
	//-----------------------------------------------------------------------------------
	
	public void MyScoreChanged(int oldScore, int addedScore)
	{
	}
	
	//-----------------------------------------------------------------------------------
	
	public void OpponentScoreChanged(int oldScore, int addedScore)
	{
	}
	
	//-----------------------------------------------------------------------------------
	
	public void Ball_OnGkCollisionEnter()
	{
	}
	
	//-----------------------------------------------------------------------------------
	
	public void OnAttackerShoot()
	{
	}
}
