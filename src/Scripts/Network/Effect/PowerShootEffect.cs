/*
 * MonoBehaviour declaring Awake and Update hooks and a protected Transform field.
 */
using UnityEngine;
using UnityEngine.Rendering;

public class PowerShootEffect : MonoBehaviour
{
	protected Transform _transform;
	
	void Awake()
	{
	}
	
	void Update()
	{
	}
}
