/*
 * Holds three text helpers, for version, cs and build, with a Start hook.
 */
using UnityEngine;

public class CreditGroup : MonoBehaviour
{
	public SpriteTextHelper _versionSTH;
	public SpriteTextHelper _csSTH;
	public SpriteTextHelper _buildSTH;

	private void Start(  )
	{
	}
}
