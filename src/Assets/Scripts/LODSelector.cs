/*
 * Unity component holding an array of level-of-detail models and a distance per level, with the
 * current level index and cached transform, object and athlete references.
 */
using UnityEngine;

public class LODSelector : MonoBehaviour
{
	public GameObject[] _LOD_Models;
	public float _distancePerLevel;
	protected int _curLevel;
	protected Transform _TM;
	protected GameObject _gameObj;
	protected Athlete _athlete;
	
	private void Awake()
	{
	}

	private void Start()
	{
	}

	private void CheckLevel()
	{
	}

	private void Init()
	{
	}

	private void ChangeCurLevel(int level)
	{
	}
}
