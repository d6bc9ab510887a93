using System;
using UnityEngine;

[Serializable]
public class Effect : MonoBehaviour
{
    public float destroyTime;
    protected float creationTime;

    /// <summary>
    /// Both hooks are empty and virtual; Unity calls Awake once, then Update every frame.
    /// </summary>
    public virtual void Awake()
    {
    }

    public virtual void Update()
    {
    }
}
