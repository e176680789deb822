/*
 * Holds shared game state for access through Instance: the phase, player, coins, score and freeze
 * deadline.
 */
using System.Collections.Generic;
using UnityEngine;

public class GameManager : Singleton<GameManager>
{
    public enum GameState { PLAYING, PLAYING_BOSS, LEVEL_FINISHED }

    public GameState curState;

    public Player player;

    public List<GameObject> spawnedCoins = new List<GameObject>();

    public int score;

    public float freezeEndTime;

    public void FinishLevel()
    {
        curState = GameState.LEVEL_FINISHED;
    }

    public void FreezeEnemies(float duration)
    {
        // The deadline is absolute, so a later call replaces the earlier freeze rather than
        // extending it.
        freezeEndTime = Time.time + duration;
    }
}
