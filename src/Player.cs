/*
 * Holds player health, treated as dead at zero or below, and the weapons container.
 */
using UnityEngine;

public class Player : MonoBehaviour
{
    public GameObject weaponsContainer;

    public int health = 3;

    public bool IsDead()
    {
        return health <= 0;
    }
}
