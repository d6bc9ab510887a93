/*
 * Publishes its instance on Awake; the close handler hides its own object.
 */
using UnityEngine;

public class TutorialGroup : MonoBehaviour
{
	public static TutorialGroup _instance;
	
	void Awake()
	{
		_instance = this;
	}
	
	void OnDestroy()
	{
	}

	void CloseButton_OnTab()
	{
		gameObject.SetActive(false);
	}
}
