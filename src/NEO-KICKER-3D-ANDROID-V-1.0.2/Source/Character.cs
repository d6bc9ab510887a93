using UnityEngine;

public class Character : MonoBehaviour
{
    public Transform _head;
    public float _maxSpeed;

    public AthleteState _state;
    public Vector3 _vVel;
    public Vector3 _vDir;
    protected Vector3 _vInitPos;

    public float maxSpeed { get { return _maxSpeed; } }

    protected virtual void Awake()
    {
        // recorded once; Athlete.Reset moves back here.
        _vInitPos = transform.position;
    }

    public void SetKinematic(bool kinematic)
    {
        Rigidbody rb = GetComponent<Rigidbody>();
        // no Rigidbody: nothing happens.
        if (rb)
            rb.isKinematic = kinematic;
    }
}
