/*
 * List row whose Init takes one gachapon sub item; it keeps an icon prefab, the parent for its
 * copy, and the spawned objects.
 */
using UnityEngine;

public class GachaponListItemGroup : MonoBehaviour
{
	public Transform _iconParent;
	public GameObject _iconPrefab;
	protected GameObject _gameObj;
	protected GameObject _iconGO;

	public void Init( ShopItemInfo.GachaponSubItem gachaponSubItem )
	{
	}

	private void Awake(  )
	{
	}
}
