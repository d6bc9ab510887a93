/*
 * Flag selection group exposing itself through a static instance.
 */
using UnityEngine;

public class SelectFlagGroup : MonoBehaviour
{
	public static SelectFlagGroup _instance;

	private void Awake(  )
	{
	}

	private void OnDestroy(  )
	{
	}
}
