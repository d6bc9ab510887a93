/*
 * Holds a single version text helper, with a Start hook.
 */
using UnityEngine;

public class MainPlayGroup : MonoBehaviour
{
	public SpriteTextHelper _versionSTH;

	private void Start(  )
	{
	}
}
