/*
 * Server selection group reached through a static instance, holding a server list item prefab.
 */
using UnityEngine;

public class SelectServerGroup : MonoBehaviour
{
	public static SelectServerGroup _instance;
	public GameObject _serverListItemPrefab;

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
