/*
 * When the player enters, the game manager is asked to freeze enemies for freezeDuration before
 * the base pickup handling runs.
 */
using UnityEngine;

public class PowerupFreeze : Powerup
{
    public float freezeDuration = 5f;

    protected override void OnTriggerEnter(Collider other)
    {
        if (other.tag == "Player")
        {
            Singleton<GameManager>.Instance.FreezeEnemies(freezeDuration);
        }

        base.OnTriggerEnter(other);
    }
}
