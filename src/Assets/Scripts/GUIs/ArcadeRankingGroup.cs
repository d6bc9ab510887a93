/*
 * Ranking panel that publishes one instance through a static field and holds row groups, a
 * separate row and sprite for the local player, and two static flags.
 */
using UnityEngine;

public class ArcadeRankingGroup : MonoBehaviour
{
	public static ArcadeRankingGroup _instance;
	public RankingItemGroup[] _itemGroups;
	public RankingItemGroup _meItemGroup;
	public Transform _mePS;
	public static bool _worldRadidValueBackup;
	public static bool _nativeRadidValueBackup;

	public void RefreshRanking(  )
	{
	}

	public void RequestRanking(  )
	{
	}

	protected void InitRanking(  )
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
