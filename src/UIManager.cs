/*
 * Shows progress by setting progressBar's x scale directly to the given value, with y and z kept
 * at 1.
 */
using UnityEngine;

public class UIManager : Singleton<UIManager>
{
    public Transform progressBar;

    public void UpdateProgressBar(float percent)
    {
        progressBar.localScale = new Vector3(percent, 1f, 1f);
    }
}
