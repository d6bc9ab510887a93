/*
 * Shooting control group reached through a static instance; Control moves the kick point object
 * onto the ball button's world position.
 */
using UnityEngine;

public class KickControllerGroup : MonoBehaviour
{
	public static KickControllerGroup _instance;
	public UIBallButton _shootButton;
	public GameObject _kickPointGO;

	private void Awake(  )
	{
	}

	private void OnDestroy(  )
	{
	}

	private void TutorialButton_OnTab()
	{
	}

	// the kick point follows the shoot button
	public void Control()
	{
		// The position is copied only when Control runs, so between calls the point stays where it
		// was; both references must be assigned or this throws.
		_kickPointGO.transform.position = _shootButton.transform.position;
	}
}
