/*
 * Holds prefab file names, a custom prefab name, a list of created objects and a cached transform;
 * OnEnable and OnDisable fire on every toggle.
 */
using System.Collections.Generic;
using UnityEngine;

public class PanelHelper : MonoBehaviour
{
	public string[] _prefabFilenames;
	public string customPrefabFromSetting;
	protected List<GameObject> _gameObjects;
	protected Transform _transform;

	private void Awake(  )
	{
	}

	private void OnEnable(  )
	{
	}

	private void OnDisable(  )
	{
	}
}
