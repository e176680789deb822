/*
 * When a bomb particle hits an object tagged Enemy, that enemy dies with effects; the effect flags
 * are true only if it is visible to the main camera.
 */
using UnityEngine;

public class BombParticle : MonoBehaviour
{
    private void OnParticleCollision(GameObject other)
    {
        if (other.CompareTag("Enemy"))
        {
            if (MiscUtil.IsWithinMainCameraView(other))
            {
                other.GetComponent<Enemy>().DieWithFx(true, true);
            }
            else
            {
                // Enemies outside the camera view still die, but with both flags false.
                other.GetComponent<Enemy>().DieWithFx(false, false);
            }
        }
    }
}
