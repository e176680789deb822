/*
 * When the player enters, every MachineGun among the direct children of the player's weapon
 * container is upgraded before the base pickup handling runs.
 */
using UnityEngine;

public class PowerupMachineGun : Powerup
{
    protected override void OnTriggerEnter(Collider other)
    {
        if (other.tag == "Player")
        {
            foreach (Transform weapon in other.GetComponent<Player>().weaponsContainer.transform)
            {
                MachineGun machineGun = weapon.GetComponent<MachineGun>();
                // Other weapon types in the container are skipped.
                if (machineGun != null)
                {
                    machineGun.Upgrade();
                }
            }
        }

        base.OnTriggerEnter(other);
    }
}
