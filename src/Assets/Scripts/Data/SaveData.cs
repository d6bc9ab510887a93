/*
 * Keeps a player id, the worn item for each gender and position, and per-item purchase flags in
 * Unity's PlayerPrefs key-value store, so the values persist between sessions. Every member is
 * static, so callers use the class without creating an instance. Keys are built by joining a fixed
 * prefix with the arguments, which gives each gender, position or item its own entry. Each getter
 * passes a default for keys that were never written, so reading before any write still returns a
 * value.
 */
using UnityEngine;

public class SaveData
{
	public static void SetID( string id )
	{
		// Overwrites any earlier id under the same key; PlayerPrefs writes reach disk only on
		// PlayerPrefs.Save or a normal quit, so an abrupt exit right after can lose this value.
		PlayerPrefs.SetString( "id", id );
	}

	public static string GetID(  )
	{
		// Falls back to an empty string when no id has ever been stored.
		return PlayerPrefs.GetString( "id", "" );
	}

	public static void SetRankingID( string id )
	{
	}

	public static readonly string version = "SAVE-DATA:1.0.3_(2012.07.10)";

	public static void SetTutorialWatched( int count )
	{
	}

	public static void SetSetPlayTutorialWatched( int count )
	{
	}

	public static void SetTrappingTutorialWatched( int count )
	{
	}

	public static void SetBestScore( int modeID, int bestScore )
	{
	}

	public static void SetBestScoreBlackboxData( int modeID, byte[] bytes )
	{
	}

	public static void SetRecord_GoalCount( int count )
	{
	}

	public static void SetRecord_ShootCount( int shootCount )
	{
	}

	public static void SetRecord_CrossSucceeds( int count )
	{
	}

	public static void SetRecord_CrossShoots( int count )
	{
	}

	public static void SetRecord_Combo( int combo )
	{
	}

	public static void SetGameMoney( int money )
	{
	}

	public static void SetCoco( int coco )
	{
	}

	public static void SetExp( int exp )
	{
	}

	public static void SetLevel( int level )
	{
	}

	public static void SetMatchupLevel( int matchupLevel )
	{
	}

	public static void SetTrainingLevelScore( int levelNum, int score )
	{
	}

	public static void SetTrainingLevelStar( int levelNum, int stars )
	{
	}

	public static void SetWearedItemID( ShopItemInfo.Gender gender, int wearPos, int itemID )
	{
		// Concatenating an enum uses its name, so Woman at wearPos 3 gives the key
		// "weared_Woman_3" and each gender keeps a separate outfit, including Unisex.
		PlayerPrefs.SetInt( "weared_" + gender + "_" + wearPos, itemID );
	}

	public static int GetWearedItemID( ShopItemInfo.Gender gender, int wearPos )
	{
		// Returns 0 when nothing was ever stored for this gender and position.
		return PlayerPrefs.GetInt( "weared_" + gender + "_" + wearPos, 0 );
	}

	public static void SetItemPurchased( int itemID, bool bBuy )
	{
		// PlayerPrefs has no bool type, so the flag is stored as 1 or 0; item 42 uses the key
		// "purchased_42".
		PlayerPrefs.SetInt( "purchased_" + itemID, bBuy ? 1 : 0 );
	}

	public static bool IsItemPurchased( int itemID )
	{
		// Only a stored 1 counts as purchased; a missing key reads as the default 0 and gives
		// false.
		return PlayerPrefs.GetInt( "purchased_" + itemID, 0 ) == 1;
	}

	public static void SetCountry( string country )
	{
	}

	public static void IncreaseMatchupPlayCount(  )
	{
	}

	public static void IncreaseTrainingPlayCount(  )
	{
	}

	public static void IncreaseArcadePlayCount(  )
	{
	}

	public static void IncreaseTimeAttackPlayCount(  )
	{
	}

	public static void SetItemUnlocked( int itemID )
	{
	}

	public static void IncreaseReviewPermitCount(  )
	{
	}

	public static void IncreaseReviewGamePlayCount(  )
	{
	}

	public static void IncreaseReviewDenyCount(  )
	{
	}

	public static void SetGender( ShopItemInfo.Gender gender )
	{
	}

	public static void SetNotificationEnable( bool bEnable )
	{
	}

	public static void SetNotificationInit( bool bInit )
	{
	}

	public static void FillEnergyCurr(  )
	{
	}

	public static void IncreaseEnergyCurr( int i )
	{
	}

	public static void DecreaseEnergyCurr( int i )
	{
	}

	public static void SetEnergySlot( int i )
	{
	}

	public static void ResetLastEnergyTime(  )
	{
	}

	public static readonly int energySlotDefault;

	public static void SetEnergyBoost( bool boost )
	{
	}

	public static void IncreaseEnergyDrink( int i )
	{
	}

	public static void DecreaseEnergyDrink( int i )
	{
	}

	public static void PushGiftItem( int itemIndex, int itemAmount )
	{
	}

	public static void PopGiftItem( ref int itemIndex, ref int itemAmount )
	{
	}

	public static void Start(  )
	{
	}

	public static void Update(  )
	{
	}

	private static void RefreshNotification(  )
	{
	}

	private static void SetClothes(  )
	{
	}

	private static void SetBasicCloth( ShopItemInfo.Gender gender, int wearPos, int itemID )
	{
	}
}
