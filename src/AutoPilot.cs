/*
 * Moves its object through a queue of checkpoints, taking the front one first, and pauses while
 * GameManager's freeze time lies ahead.
 */
using System.Collections.Generic;
using UnityEngine;

public class AutoPilot : MonoBehaviour
{
    public float speed = 3f;

    public List<Vector3> checkPoints = new List<Vector3>();

    private void Update()
    {
        if (Time.time >= Singleton<GameManager>.Instance.freezeEndTime && checkPoints.Count > 0)
        {
            base.transform.position = Vector3.MoveTowards(base.transform.position, checkPoints[0], Time.deltaTime * speed);
            // MoveTowards returns the target itself once it is within one step, so this exact
            // comparison does become true.
            if (base.transform.position == checkPoints[0])
            {
                checkPoints.RemoveAt(0);
            }
        }
    }

    public void ClearCheckPoints()
    {
        checkPoints.Clear();
    }
}
