/*
 * A boss enemy that reports its remaining health to a UI progress bar, finishes the level when
 * killed during the boss phase, and is pulled back when it leaves the boundary.
 */
using UnityEngine;

[RequireComponent(typeof(AutoPilot))]
public class Boss : Enemy
{

    public override void TakeDamage(int damage)
    {
        base.TakeDamage(damage);

        // A zero initial health gives 0 rather than dividing by zero; 30 of 120 gives 0.25.
        float percent = initialHealth == 0 ? 0 : (float)health / initialHealth;
        Singleton<UIManager>.Instance.UpdateProgressBar(percent);

    }

    public override void DieWithFx(bool isFx, bool isScored)
    {
        // The boss dies only while the player is alive.
        if (!Singleton<GameManager>.Instance.player.IsDead())
        {
            base.DieWithFx(isFx, isScored);
            Camera.main.GetComponent<CameraShake>().Shake();

            if (Singleton<GameManager>.Instance.curState == GameManager.GameState.PLAYING_BOSS)
            {
                Singleton<GameManager>.Instance.FinishLevel();
            }
        }
    }

    void OnTriggerExit(Collider other)
    {
        if (other.CompareTag("Boundary"))
        {
            // Moves the boss a fifth of the way toward the player.
            transform.position = Vector3.Lerp(transform.position, Singleton<GameManager>.Instance.player.transform.position, 0.2f);
            GetComponent<AutoPilot>().ClearCheckPoints();
        }
    }
}
