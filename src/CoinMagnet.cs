/*
 * Pulls each coin the game manager has spawned toward this object every frame, but only coins
 * within attractMaxDistance.
 */
using UnityEngine;

public class CoinMagnet : MonoBehaviour
{
    public float attractSpeed = 5f;

    public float attractMaxDistance = 10f;

    private void Update()
    {
        foreach (GameObject spawnedCoin in Singleton<GameManager>.Instance.spawnedCoins)
        {
            // A coin exactly at attractMaxDistance is still pulled.
            if (Vector3.Distance(spawnedCoin.transform.position, base.transform.position) <= attractMaxDistance)
            {
                // The step is attractSpeed times the frame time, so 5 × 0.02 moves a coin 0.1
                // units per frame, and it never overshoots the magnet.
                spawnedCoin.transform.position = Vector3.MoveTowards(spawnedCoin.transform.position, base.transform.position, Time.deltaTime * attractSpeed);
            }
        }
    }
}
