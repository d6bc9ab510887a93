/*
 * Static helpers, shared through CommonAction and its empty subclass Action. They destroy objects
 * in or out of play mode, set a layer across a whole hierarchy, turn a transform toward a point on
 * the ground plane, and play a clip on an AudioSource.
 */
using UnityEngine;

public class CommonAction
{
    public static void SafeDestroy(GameObject obj)
    {
        // Destroy is deferred and meant for play mode. Outside play mode, in the editor,
        // DestroyImmediate removes the object at once.
        if(Application.isPlaying) {
            GameObject.Destroy(obj);
        } else {
            GameObject.DestroyImmediate(obj);
        }
    }

    public static void Vibrate()
    {
    }

    /// <summary>
    /// Depth-first over the whole subtree, so every descendant ends on the same layer as the root.
    /// </summary>
    public static void SetGameObjectLayerRecursively(Transform TM, int layer)
    {
        TM.gameObject.layer = layer;
        for(int i = 0; i < TM.childCount; i++) {
            SetGameObjectLayerRecursively(TM.GetChild(i), layer);
        }
    }

    public static void SetRotationByPos(Vector3 basePos, Vector3 destPos, Transform tm)
    {
        Vector3 dir = destPos - basePos;
        // Atan2(x, z) measures yaw from +Z toward +X, so a target straight along +X gives 90
        // degrees and one along -Z gives 180. Any height difference is ignored.
        float angle = Mathf.Atan2(dir.x, dir.z) * Mathf.Rad2Deg;
        Quaternion rot = Quaternion.AngleAxis(angle, Vector3.up);

        tm.rotation = rot;
    }

    public static void RotateOnVelocity(Transform tm, Vector3 vVelocity)
    {
    }

    public static void PlaySound(AudioSource audioObj, AudioClip sound)
    {
        // This overload never loops.
        PlaySound(audioObj, sound, false);
    }

    public static void PlaySound(AudioSource audioObj, AudioClip sound, bool bLoop)
    {
        audioObj.clip = sound;
        audioObj.loop = bLoop;
        audioObj.Play();
    }
}

public class Action : CommonAction
{
}
