using UnityEngine;

// the ball of the kick button; ResetAll puts it back where it started, at rest
public class Meteor : MonoBehaviour
{
	public static Meteor _instance;
	public Transform _TM;
	public Rigidbody _rigidbody;

	protected Vector3 _startPos;
	protected Quaternion _startRot;

	void Awake()
	{
		_instance = this;
		_TM = transform;
		_rigidbody = GetComponent<Rigidbody>();
		// The pose is taken in Awake, before any kick moves the ball, so ResetAll restores the
		// pose the scene placed.
		_startPos = _TM.position;
		_startRot = _TM.rotation;
	}

	public void ResetAll()
	{
		_TM.position = _startPos;
		_TM.rotation = _startRot;
		// Without clearing both velocities, the ball would keep flying or spinning from its reset
		// spot.
		_rigidbody.velocity = Vector3.zero;
		_rigidbody.angularVelocity = Vector3.zero;
	}
}
