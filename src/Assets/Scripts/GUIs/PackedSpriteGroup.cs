/*
 * Pure data holder: an inspector-assigned array of PackedSprite references grouped on one object.
 */
using UnityEngine;

public class PackedSpriteGroup : MonoBehaviour
{
	public PackedSprite[] _packedSprites;
}
