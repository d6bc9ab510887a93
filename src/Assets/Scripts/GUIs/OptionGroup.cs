/*
 * Options screen component exposing itself through a static instance, with Awake, Start and
 * OnDestroy hooks.
 */
using UnityEngine;

public class OptionGroup : MonoBehaviour
{
	public static OptionGroup _instance;

	private void Awake(  )
	{
	}

	private void Start(  )
	{
	}

	private void OnDestroy(  )
	{
	}
}
