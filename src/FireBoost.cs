/*
 * Only holds a tunable boost speed, 15 by default.
 */
using UnityEngine;

public class FireBoost : MonoBehaviour
{
  public float boostSpeed = 15.0F;
}
