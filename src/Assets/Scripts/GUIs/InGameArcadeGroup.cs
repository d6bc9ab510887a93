/*
 * Arcade HUD group reached through a static instance, with text helpers for the best and current
 * mode score.
 */
using UnityEngine;

public class InGameArcadeGroup : MonoBehaviour
{
	public static InGameArcadeGroup _instance;
	public SpriteTextHelper _bestScoreText;
	public SpriteTextHelper _modeScoreText;

	private void Awake(  )
	{
	}

	private void OnDestroy(  )
	{
	}
}
