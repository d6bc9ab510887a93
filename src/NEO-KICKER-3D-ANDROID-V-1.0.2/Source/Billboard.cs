/*
 * Each frame, turns the object so its forward axis points at a spot one unit in front of the main
 * camera, using the camera's up vector as its own up.
 */
using UnityEngine;

public class Billboard : MonoBehaviour
{
    protected Transform _transform;

    void Awake()
    {
        _transform = transform;
    }

    void Update()
    {
        Transform camTM = Camera.main.transform;
        transform.LookAt(camTM.position + camTM.forward, camTM.up);   
    }
}
