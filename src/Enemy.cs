/*
 * Starts health at initialInitialHealth in Awake, and TakeDamage subtracts from it. Once health is
 * zero or below, the enemy dies with an explosion sound and one score point, both given through
 * the SoundManager and GameManager singletons.
 */
using UnityEngine;

public class Enemy : MonoBehaviour
{
    public int initialHealth = 10;

    protected int health;

    protected virtual void Awake()
    {
        health = initialHealth;
    }

    public virtual void TakeDamage(int damage)
    {
        health -= damage;
        if (health <= 0)
        {
            DieWithFx(true, true);
        }
    }

    public virtual void DieWithFx(bool isFx, bool isScored)
    {
        if (isFx)
        {
            Singleton<SoundManager>.Instance.PlaySfx(Singleton<SoundManager>.Instance.explosionSound);
        }

        if (isScored)
        {
            Singleton<GameManager>.Instance.score++;
        }

        // DieWithFx's flags let callers remove an enemy silently or without scoring.
        Destroy(gameObject);
    }
}
