/*
 * Holds a rotation speed and a pressed flag, fed by OnInput and Update.
 */
using UnityEngine;

public class DragCameraButtonHelper : MonoBehaviour
{
	protected float _rotateSpeed;
	protected bool _pressed;

	private void Awake(  )
	{
	}

	private void Update(  )
	{
	}

	public void OnInput( ref POINTER_INFO ptr )
	{
	}
}
