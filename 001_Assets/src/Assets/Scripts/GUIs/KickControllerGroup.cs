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
}
