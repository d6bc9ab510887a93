using UnityEngine;

public class VectorUtil
{
    public static float Length(Vector3 v)
    {
        return Mathf.Sqrt(v.x * v.x + v.y * v.y + v.z * v.z);
    }
}

public class IndexUtil
{
    public static bool Eq(float a, float b)
    {
        // The tolerance is absolute, so 1.00005 equals 1.0 but 1.0002 does not.
        return Mathf.Abs(a - b) < 0.0001f;
    }
}
