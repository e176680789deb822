using UnityEngine;

public class CoinMagnet : MonoBehaviour
{
    public float attractSpeed = 5f;

    public float attractMaxDistance = 10f;

    private void Update()
    {
        // attractMaxDistance is never read, so every spawned coin is pulled, whatever its
        // distance.
        foreach (GameObject spawnedCoin in Singleton<GameManager>.Instance.spawnedCoins)
        {
            spawnedCoin.transform.position = Vector3.MoveTowards(spawnedCoin.transform.position, base.transform.position, Time.deltaTime * attractSpeed);
        }
    }
}
