using UnityEngine;

// a screen: entered when its object is activated, left when it is deactivated
public class State : MonoBehaviour
{
    void OnEnable()
    {
        OnEnterState();
    }

    void OnDisable()
    {
        OnLeaveState();
    }

    public virtual void OnEnterState()
    {
    }

    public virtual void OnLeaveState()
    {
    }

    /// <summary>
    /// virtual here, so subclasses override Update rather than hide it.
    /// </summary>
    public virtual void Update()
    {
    }
}
