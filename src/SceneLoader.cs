/*
 * Loads a scene by build index asynchronously after a fixed two-second delay, using a coroutine so
 * the caller returns immediately.
 */
using System.Collections;
using UnityEngine;
using UnityEngine.SceneManagement;

public class SceneLoader : MonoBehaviour
{
    public void SwitchToScene(int sceneId)
    {
        StartCoroutine(LoadNewScene(sceneId));
    }

    private IEnumerator LoadNewScene(int sceneId)
    {
        yield return new WaitForSeconds(2f);

        var asyncOperation = SceneManager.LoadSceneAsync(sceneId);
        // The loop only waits for the load to finish.
        while (!asyncOperation.isDone)
        {
            yield return null;
        }
    }
}
