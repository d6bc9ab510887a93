/*
 * Result screen whose numbers live in public static fields, which can be written with no screen
 * object present. The fields cover score, goals, shots, money, exp, two exp percentages, and
 * level-up and best flags. Four text helpers and three objects are available to show them.
 */
using UnityEngine;

public class ResultGroup : MonoBehaviour
{
	public static ResultGroup _instance = null;
	/// <summary>
	/// Static, so these values outlive any single ResultGroup and are shared by all of them.
	/// </summary>
	public static bool played;
	public static int score;
	public static int goalSucceed;
	public static int shotCount;
	public static int money;
	public static int exp;
	public static float expPercent1;
	public static float expPercent2;
	public static bool bLevelUp;
	public static bool best;
	public SpriteTextHelper _resultScoreText;
	public SpriteTextHelper _resultGoalRateText;
	public SpriteTextHelper _resultMoneyText;
	public SpriteTextHelper _resultExpText;
	public GameObject _resultButtonGroup;
	public GameObject _bestScoreGO;
	public GameObject _levelUpUnlockItemGO;

	private void Awake(  )
	{
	}

	private void OnDestroy(  )
	{
	}

	private void Start(  )
	{
	}

	private void Play(  )
	{
	}

	private void SetData(  )
	{
	}
}
