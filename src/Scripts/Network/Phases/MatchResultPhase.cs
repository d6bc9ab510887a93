/*
 * Phase for the end of a match. Inspector widgets show rank, grade, win points and coins for two
 * players, each with up/down sprites and delta texts. The phase also holds win and lose sequence
 * prefabs and animation names. Two GameResult fields, two float times, a win flag and a waiting
 * flag carry its state. NetEventHandler drives Begin, Update and End through its phase switch.
 */
using UnityEngine;

using FreekickPacket;

// 결과 페이즈.
[System.Serializable]
public class MatchResultPhase : Phase
{
	public UIPanel _matchResultPanel;
	/// <summary>
	/// Widgets suffixed 1 and 2 form one set per player. Only set 1 has coin widgets: _coinUpDown1,
	/// _coin1 and _coinDelta1.
	/// </summary>
	public SpriteTextHelper _matchResultID1;
	public SpriteTextHelper _matchResultID2;
	public PackedSprite _flag1;
	public PackedSprite _flag2;
	public PackedSprite _rankUpDown1;
	public PackedSprite _rankUpDown2;
	public PackedSprite _gradeUpDown1;
	public PackedSprite _gradeUpDown2;
	public PackedSprite _winPointUpDown1;
	public PackedSprite _winPointUpDown2;
	public PackedSprite _coinUpDown1;
	public SpriteTextHelper _rank1;
	public SpriteTextHelper _rank2;
	public PackedSprite _grade1;
	public PackedSprite _grade2;
	public SpriteTextHelper _winPoint1;
	public SpriteTextHelper _winPoint2;
	public SpriteTextHelper _coin1;
	public SpriteTextHelper _rankDelta1;
	public SpriteTextHelper _rankDelta2;
	public SpriteTextHelper _gradeDelta1;
	public SpriteTextHelper _gradeDelta2;
	public SpriteTextHelper _winPointDelta1;
	public SpriteTextHelper _winPointDelta2;
	public SpriteTextHelper _coinDelta1;
	public SpriteTextHelper _levelUpSTH;
	public float _matchResultSkipTime;
	/// <summary>
	/// Winner and loser animations are stored by name as plain strings.
	/// </summary>
	public string _winnerAni;
	public string _loserAni;
	public GameObject _winSequence;
	public GameObject _loseSequence;
	
	/// <summary>
	/// One GameResult per player, the same type that BeginMatchResultScene takes for both sides.
	/// </summary>
	protected GameResult _myResult;
	protected GameResult _opponentResult;
	
	protected float _beginTime;
	protected float _lastCountdownTime;
	
	protected bool _win;
	protected GameObject _resultSequence;
	
	protected bool _gameplayWaiting;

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
	
	public void BroadcastGameResult_Received(BroadcastGameResult data)
	{
	}
	
	//-----------------------------------------------------------------------------------
	
	public void OnSkipButton()
	{
	}
	
	//-----------------------------------------------------------------------------------
	
	public void OnMatchResultAddRival()
	{
	}
	
	//-----------------------------------------------------------------------------------
	
	private void BeginMatchResultScene(GameResult myResult, GameResult opResult, CostumeInfo opponentCostume)
	{
	}
	
	//-----------------------------------------------------------------------------------
	
	private void SetGUIValue(int oldValue, int newValue, SpriteTextHelper newValueTM, 
		PackedSprite UpDownPS, SpriteTextHelper deltaTM)
	{
	}

	//-----------------------------------------------------------------------------------
	
	private void EndMatchResultScene()
	{
	}
	
	//-----------------------------------------------------------------------------------
	
	public void BeginResultSequence(GameObject seqPrefab)
	{
	}
	
	//-----------------------------------------------------------------------------------
	
	public void EndResultSequence()
	{
	}
}
