/*
 * Holds an animation time and cached TextMesh, Transform and start-time fields for a text effect;
 * each method is an empty virtual hook, so subclasses supply all behaviour.
 */
using System;
using UnityEngine;

[Serializable]
public class TextEffect : MonoBehaviour
{
    public float scaleAnimTime;
    protected TextMesh textMesh;
    protected Transform transformObj;
    protected float effectBeginTime;

    public virtual void Awake()
    {
    }

    public virtual void StartEffect()
    {
    }

    public virtual void SetText(string textString)
    {
    }

    public virtual void ShowHide(bool isShow)
    {
    }

    public virtual void FixedUpdate()
    {
    }
}
