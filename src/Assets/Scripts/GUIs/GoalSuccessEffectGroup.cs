/*
 * Goal feedback group with three grade sprites and a score row prefab; Refresh takes eleven
 * values: score parts, total, coin, life, time and combo count.
 */
using UnityEngine;

public class GoalSuccessEffectGroup : MonoBehaviour
{
	public PackedSprite _goodSP;
	public PackedSprite _incredibleSP;
	public PackedSprite _wonderfulSP;
	public GameObject _scoreSLItemPrefab;

	public void Refresh( int basicScore, int comboBonus, int techniqueScore, int noBounceBonus, int crossBonus, int chanceBonus, int totalScore, int coin, int life, int time, int comboCount )
	{
	}
}
