/*
 * Unity component with a static instance field and two write-only properties that stand over the
 * camera-rotation and input flags.
 */
using UnityEngine;

public class InputManager : MonoBehaviour
{
	
	public static InputManager instance;
	protected bool _camRotEnabled;
	protected bool _inputEnabled;
	
	public bool camRotEnabled
	{
		set
		{
		}
	}
	
	public bool inputEnabled
	{
		set
		{
		}
	}
	
	private void Awake()
	{
	}

	private void Start()
	{
	}

	private void Update()
	{
	}

	public void ResetAimDir()
	{
	}

	public void RotateArrowAndCamera(float rotX, float rotY)
	{
	}
}
