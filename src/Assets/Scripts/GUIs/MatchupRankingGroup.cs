/*
 * Matchup ranking panel reached through a static instance. It holds row groups, a local player row
 * and sprite, a rival prefab, a help root with open and close handlers, and four static flags for
 * world, native, rival and grade.
 */
using UnityEngine;

public class MatchupRankingGroup : MonoBehaviour
{
	/// <summary>
	/// The explicit null matches the default for a static reference field.
	/// </summary>
	public static MatchupRankingGroup _instance = null;
	public RankingItemGroup[] _itemGroups;
	public RankingItemGroup _meItemGroup;
	public GameObject _rivalPrefab;
	public Transform _mePS;
	public GameObject _helpRoot;
	public static bool _worldRadidValueBackup;
	public static bool _nativeRadidValueBackup;
	public static bool _rivalRadidValueBackup;
	public static bool _gradeRadidValueBackup;

	public void RefreshRival(  )
	{
	}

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

	private void HelpButton_OnTab(  )
	{
	}

	private void CloseHelpButton_OnTab(  )
	{
	}
}
