using UnityEngine;

// the ball: an event launches it along its forward
public class BallController : MonoBehaviour
{
    public enum EVENT_ID
    {
        KICK = 0,
        ATTACKER_SHOOT,
    }

    public float _kickSpeed = 20f;

    public void ApplyBallevent(EVENT_ID id)
    {
        Rigidbody rb = GetComponent<Rigidbody>();
        // kinematic bodies ignore velocity, so physics goes back on first; every event gets the
        // same launch.
        rb.isKinematic = false;
        rb.velocity = transform.forward * _kickSpeed;
    }
}
