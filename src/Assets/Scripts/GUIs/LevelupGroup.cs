/*
 * Holds two inspector-set text helpers, for level and effect.
 */
using UnityEngine;

public class LevelupGroup : MonoBehaviour
{
	public SpriteTextHelper _levelSTH;
	public SpriteTextHelper _effectSTH;
}
