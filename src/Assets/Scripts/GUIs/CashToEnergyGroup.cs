/*
 * Energy shop group, reached through a static instance, that holds six sold-out sprites: three
 * charge sizes, then slot, boost and infinity.
 */
using UnityEngine;

public class CashToEnergyGroup : MonoBehaviour
{
	public static CashToEnergyGroup _instance;
	public PackedSprite _charge5SoldoutSprite;
	public PackedSprite _charge15SoldoutSprite;
	public PackedSprite _charge30SoldoutSprite;
	public PackedSprite _slotSoldoutSprite;
	public PackedSprite _boostSoldoutSprite;
	public PackedSprite _infinitySoldoutSprite;

	public void Refresh(  )
	{
	}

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
