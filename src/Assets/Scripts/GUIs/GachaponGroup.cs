/*
 * Gachapon screen reached through a static instance. It holds text for the item's name, attribute
 * and description, an icon parent, stop images, and two effect prefabs. A rolling count and a
 * time-scale curve are set in the inspector. At runtime it tracks the current sub item, the list
 * of shown sub items, the spawned icon and effect objects, and an index into the rolling sequence.
 */
using UnityEngine;

public class GachaponGroup : MonoBehaviour
{
	public static GachaponGroup _instance;
	public SpriteText _itemNameST;
	public SpriteText _itemAttributeST;
	public SpriteText _itemDescST;
	public Transform _iconParent;
	public int _rollingCount;
	public PackedSprite[] _stopImagePSs;
	public GameObject _rollingEndEffectPrefab;
	public GameObject _rollingItemEffectPrefab;
	/// <summary>
	/// AnimationCurve.Evaluate maps an input time to the value of this curve as drawn in the
	/// inspector.
	/// </summary>
	public AnimationCurve _timeScaleCurve;
	protected ShopItemInfo.GachaponSubItem _gachaponSubItem;
	protected ShopItemInfo.GachaponSubItem[] _showIndexes;
	protected GameObject _iconGO;
	protected GameObject _rollingEndEffect;
	protected int _currRollingIndex;

	private void Awake(  )
	{
	}

	private void OnDestroy(  )
	{
	}

	private void NextSubItem(  )
	{
	}

	private void Start(  )
	{
	}

	public void RecieveGachapon(  )
	{
	}

	public void ElectSubItem(  )
	{
	}
}
