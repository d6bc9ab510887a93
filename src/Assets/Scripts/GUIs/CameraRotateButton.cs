/*
 * EZ GUI control, added through the component menu, that holds an inspector-set Left or Right
 * direction and a pressed flag, and takes pointer input through OnInput.
 */
using UnityEngine;

[AddComponentMenu( "EZ GUI/Controls/CameraRotateButton" )]
public class CameraRotateButton : MonoBehaviour
{
	public CameraRotateButton.CameraRotateDir _cameraRotateDir;
	protected bool _pressed;

	private void Awake(  )
	{
	}

	public void OnInput( ref POINTER_INFO ptr )
	{
	}

	private void Update(  )
	{
	}

	public enum CameraRotateDir : int
	{
		Left = 0,
		Right = 1,
	}
}
