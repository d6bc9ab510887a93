/*
 * Fills a ten-row ranking table and a player row from the ranking data held by GameAPI.
 * RequestRanking shows the player marker and asks GameAPI for the list. RefreshRanking then writes
 * the fetched rows, blanks the rest and highlights the player's row. Start blanks everything while
 * no rows are loaded.
 */
using UnityEngine;

public class TimeAttackRankingGroup : MonoBehaviour
{
	public RankingItemGroup[] _itemGroups;
	public RankingItemGroup _meItemGroup;
	public Transform _mePS;
	public static TimeAttackRankingGroup _instance = null;
	public static bool _worldRadidValueBackup = false;
	public static bool _nativeRadidValueBackup = false;

	public void RefreshRanking()
	{
		for (int i = 0; i < GameAPI._rankItemSet.Count; ++i)
		{
			// Row ranks count up from GameAPI._yourTopRanking; a top rank of 41 numbers the rows
			// 41, 42 and so on.
			_itemGroups[i].Init(GameAPI._yourTopRanking + i, 0, GameAPI._rankItemSet[i]._id, GameAPI._rankItemSet[i]._name, 
			                   GameAPI._rankItemSet[i]._score, GameAPI._rankItemSet[i]._country, GameAPI._rankItemSet[i]._flag, false);
		}

		// Rows past the fetched count, up to ten, get empty values.
		for (int i = GameAPI._rankItemSet.Count; i < 10; ++i)
		{
			_itemGroups[i].Init(0, 0, 0, "", 0, 0, 0, false);
		}

		_meItemGroup.Init(GameAPI._myRanking, 0, GameAPI._myId, GameAPI._myName, GameAPI._myScore, GameAPI._myCountry, GameAPI._myFlag, false);

		_mePS.gameObject.SetActive(false);

		// local ranking
		for (int i = 0; i < 10 && i < GameAPI._rankItemSet.Count; ++i)
		{
			// A row matches only when its name equals the player row's nickname text and its id
			// equals the player's id. The first match is highlighted.
			if (GameAPI._rankItemSet[i]._name == _meItemGroup._nicknameSTH.Text &&
			    GameAPI._rankItemSet[i]._id == GameAPI._myId)
			{
				_itemGroups[i]._highlightTM.gameObject.SetActive(true);
				break;
			}
		}
	}

	public void RequestRanking()
	{
		_mePS.gameObject.SetActive(true);
		_meItemGroup.Init(0, 0, GameAPI._myId, GameAPI._myName, GameAPI._myScore, GameAPI._myCountry, GameAPI._myFlag, false);
		GameAPI.Ranking4List();
	}

	// warning : before GameAPI.Login could be called
	protected void InitRanking()
	{
		if (GameAPI._rankItemSet.Count == 0)
		{
			for (int i = 0; i < 10; ++i)
			{
				_itemGroups[i].Init(0, 0, 0, "", 0, 0, 0, false);
			}

			_meItemGroup.Init(0, 0, 0, "", 0, 0, 0, false);
		}
	}

	void Awake()
	{
		_instance = this;
	}
	
	void OnDestroy()
	{
	}

	void Start()
	{
		InitRanking();
	}
}
