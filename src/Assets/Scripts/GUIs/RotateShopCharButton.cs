/*
 * _curAngle is static, so all instances share one angle, kept across scene loads within a run.
 */
using UnityEngine;

public class RotateShopCharButton : MonoBehaviour
{
	public float _rotateSpeed;

	public static float _curAngle = 0;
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
