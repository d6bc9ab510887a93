/*
 * Its Kind has five values and numbers Nobounce 3 and Technic 4, unlike the goal effect Kind, so
 * casting between them by number mismatches.
 */
using UnityEngine;

public class OppenentScoreEffectItemHelper : MonoBehaviour
{
	public PackedSprite _iconPS;

	public void Refresh( OppenentScoreEffectItemHelper.Kind kind )
	{
	}

	public enum Kind : int
	{
		Combo = 0,
		Cross = 1,
		Extra = 2,
		Nobounce = 3,
		Technic = 4,
	}
}
