// Stands in for the Unity engine, which is not rebuilt.
namespace UnityEngine.SceneManagement;

public static class SceneManager
{
    public static int loadedScene;

    public static AsyncOperation LoadSceneAsync(int sceneBuildIndex)
    {
        loadedScene = sceneBuildIndex;
        return new AsyncOperation();
    }
}
