/*
 * Training result screen with static fields for success, score, stars and coin, and instance
 * references to a button group and two text helpers.
 */
using UnityEngine;

public class ResultTrainingGroup : MonoBehaviour
{
	public static ResultTrainingGroup _instance;
	public static bool _isSucceeded;
	public static int _score;
	public static int _starCount;
	public static int _coin;
	public GameObject _trainingResultButtonGroup;
	public SpriteTextHelper _trainingResultScoreText;
	public SpriteTextHelper _trainingResultCoinText;

	private void Awake(  )
	{
	}

	private void OnDestroy(  )
	{
	}

	private void Start(  )
	{
	}
}
