/*
 * Gift button reached through a static instance that caches its own Transform and offers a public
 * Refresh.
 */
using UnityEngine;

public class GetGiftButton : MonoBehaviour
{
	public static GetGiftButton _instance;
	protected Transform _curTransform;

	public void Refresh(  )
	{
	}

	private void Awake(  )
	{
	}

	private void OnDestroy(  )
	{
	}

	private void Start(  )
	{
	}
}
