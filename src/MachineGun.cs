/*
 * Holds a weapon level that starts at 1 and rises by one with each Upgrade.
 */
using UnityEngine;

public class MachineGun : MonoBehaviour
{
    public int level = 1;

    public void Upgrade()
    {
        level++;
    }
}
