/*
 * Jolts the object sideways for 20 frames after Shake, alternating +magnitude and -magnitude so
 * that a full run nets zero offset.
 */
using UnityEngine;

public class CameraShake : MonoBehaviour
{
    public float magnitude = 0.3f;

    private int shakeFrames;

    public void Shake()
    {
        shakeFrames = 20;
    }

    private void Update()
    {
        if (shakeFrames > 0)
        {
            shakeFrames--;
            base.transform.position += new Vector3(shakeFrames % 2 == 1 ? magnitude : -magnitude, 0f, 0f);
        }
    }
}
