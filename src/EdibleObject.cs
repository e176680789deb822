/*
 * A pickup that plays the power-up sound and destroys itself when a Player-tagged collider enters
 * its trigger.
 */
using UnityEngine;

public class EdibleObject : MonoBehaviour
{
    protected virtual void OnTriggerEnter(Collider other)
    {
        if (other.tag == "Player")
        {
            Singleton<SoundManager>.Instance.PlaySfx(Singleton<SoundManager>.Instance.powerUpSound);
            Destroy(gameObject);
        }
    }
}
