using UnityEngine;
using UnityEngine.Rendering;

public class PowerShootEffect : MonoBehaviour
{
	protected Transform _transform1;
	
	void Awake()
	{
	}
	
	void Update()
	{
	}
}
