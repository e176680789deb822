/*
 * Reports whether an object is in the main camera's view: viewport x and y must lie in 0..1 and
 * depth must be positive.
 */
using UnityEngine;

public static class MiscUtil
{
    public static bool IsWithinMainCameraView(GameObject obj)
    {
        Vector3 point = Camera.main.WorldToViewportPoint(obj.transform.position);
        return point.x >= 0f && point.x <= 1f && point.y >= 0f && point.y <= 1f && point.z > 0f;
    }
}
