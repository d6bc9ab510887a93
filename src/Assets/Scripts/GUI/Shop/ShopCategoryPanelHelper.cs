/*
 * Highlights the selected shop category icon and shows a "new" marker for each category whose
 * items are not all collected. It refreshes once at Start, publishes its instance in Awake, and
 * saves game state when destroyed.
 */
using UnityEngine;

public class ShopCategoryPanelHelper : MonoBehaviour
{
	public static ShopCategoryPanelHelper _instance;
	public PackedSprite[] _iconPSs;
	public GameObject[] _newGOs;

	public void Refresh()
	{
		// change selected category button eff
		if (GameState._selectedCategoryIndex == 0 || GameState._selectedCategoryIndex == 1)
			_iconPSs[GameState._selectedCategoryIndex].SetHover();

		for (int i = 0; i < _newGOs.Length; ++i) {
			// Marker i tracks category i + 2, so marker 0 belongs to category 2.
			bool isCompleteGet = GameState.IsCompleteGetAllItem (i + 2);
			_newGOs[i].SetActive (!isCompleteGet);
		}
	}

	void Update()
	{
	}
	
	void Awake ()
	{
		_instance = this;
	}

	void Start()
	{
		Refresh ();
	}
	
	void OnDestroy()
	{
		GameState.SaveState();
	}
}
