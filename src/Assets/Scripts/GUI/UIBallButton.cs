/*
 * Lets the player drag a kick point near the meteor. Pointer events move this object to the
 * pointer's spot on the UI plane. A move, or a release with no earlier kick, launches the meteor
 * away from that point. HideBallButton toggles visibility, re-arms kicking and resets the meteor.
 */
using System;
using UnityEngine;

[AddComponentMenu("EZ GUI/Controls/UIBallButton")]
public class UIBallButton : MonoBehaviour
{	
	public KickControllerGroup _kickControllerGroup = null;
	
	protected bool _bShow = false;
	protected Transform _TM = null;
	protected float _kickStartTime;
	protected Transform _kickPointTM = null;
	protected bool _kicked;
	
	void Start()
	{
		_TM = transform;
	}
	
	protected void UpdateKickPos(ref POINTER_INFO ptr)
	{
		Ray mouseRay = UIManager._instance._UICamera.ScreenPointToRay(ptr.devicePos);
		// Casts along the pointer ray as far as the UI root's depth, then flattens the point to z
		// = 0.
		Vector3 mousePos = mouseRay.GetPoint(Mathf.Abs(UIManager._instance._UITM.position.z));
		_TM.position = new Vector3(mousePos.x, mousePos.y, 0);
	}

	public void OnInput(ref POINTER_INFO ptr)
	{
		if (!_bShow)
			return;

		if (ptr.evt == POINTER_INFO.INPUT_EVENT.PRESS)
			UpdateKickPos(ref ptr);
		else if (ptr.evt == POINTER_INFO.INPUT_EVENT.MOVE)
		{
			UpdateKickPos(ref ptr);
			Kick(ptr.deltaPos);
		}
		else if (ptr.evt == POINTER_INFO.INPUT_EVENT.RELEASE)
		{
			UpdateKickPos(ref ptr);
			if (_kicked == false)
				Kick(ptr.deltaPos);
			
			_kickControllerGroup.Control();
		}
	}
	
	public void HideBallButton(bool tf)
	{
		// Passing true hides the button and parks it far off screen.
		_bShow = !tf;
		
		if (_bShow == false)
			_TM.position = new Vector3(100000, 100000, 0);
		
		_kicked = false;
		_kickControllerGroup.Control();
		
		Meteor._instance.ResetAll();
	}
	
	public void Update()
	{
	}

	public void Kick(Vector2 deltaPos)
	{
		Vector3 kickPos = Meteor._instance._TM.position - _TM.position;
		kickPos.z = 0f;
		kickPos.Normalize();

		// Force is ten times the length of the pointer's movement, clamped to 900 through 1600. A
		// 50-unit drag gives 500, which is raised to 900.
		float kickForce = Mathf.Sqrt ((deltaPos.x * deltaPos.x) + (deltaPos.y * deltaPos.y)) * 10f;

		if (kickForce < 900f)
			kickForce = 900f;
		if (kickForce > 1600f)
			kickForce = 1600f;

		Vector3 meteorPos = Meteor._instance._TM.position;

		// sometime meteor is not make yet
		if (meteorPos.x == 0)
			return;

		meteorPos.z = 0;
		Meteor._instance._TM.transform.position = meteorPos;

		Meteor._instance._rigidbody.velocity = kickPos * kickForce;
		Meteor._instance._rigidbody.AddForce(kickPos * 600.0f);

		_kicked = true;
	}
}
