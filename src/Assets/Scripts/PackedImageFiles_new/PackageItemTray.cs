using UnityEngine;

public class PackageItemTray : MonoBehaviour
{
	public static PackageItemTray _instance;

	public GameObject _packItem;
	public Transform _spinner;
	public Transform buyFailureMessage;
	public SpriteText buyFailureMessageLabel;
	public bool purchasing;

	void Awake()
	{
		// the last tray to wake owns _instance; any earlier one is no longer reachable through it.
		_instance = this;
	}

	// shows the bought pack item
	public void PopPackItem()
	{
		_packItem.SetActive(true);
	}

	public void StopSpinner()
	{
		_spinner.gameObject.SetActive(false);
	}
}
