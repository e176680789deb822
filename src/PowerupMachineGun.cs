using UnityEngine;

public class PowerupMachineGun : Powerup
{
    protected override void OnTriggerEnter(Collider other)
    {
        if (other.tag == "Player")
        {
            Transform transform = other.GetComponent<Player>().weaponsContainer.transform;
            // Iterating a Transform visits only its direct children, so guns nested deeper are not
            // upgraded.
            foreach (Transform item in transform)
            {
                MachineGun component = item.GetComponent<MachineGun>();
                // Non-gun children are skipped. The upgrade runs before the base call destroys the
                // pickup.
                if (component != null)
                {
                    component.Upgrade();
                }
            }
        }

        base.OnTriggerEnter(other);
    }
}
