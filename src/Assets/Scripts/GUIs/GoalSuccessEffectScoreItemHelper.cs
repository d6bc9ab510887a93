/*
 * Score row with an icon and two text helpers; Refresh takes one of eight Kind values, numbered 0
 * to 7, with a score and a combo count.
 */
using UnityEngine;

public class GoalSuccessEffectScoreItemHelper : MonoBehaviour
{
	public PackedSprite _iconPS;
	public SpriteTextHelper _kindSTH;
	public SpriteTextHelper _scoreSTH;

	public void Refresh( GoalSuccessEffectScoreItemHelper.Kind kind, int score, int combo )
	{
	}

	public enum Kind : int
	{
		Combo = 0,
		Cross = 1,
		Extra = 2,
		Coins = 3,
		Nobounce = 4,
		Technic = 5,
		Time = 6,
		Life = 7,
	}
}
