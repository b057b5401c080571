// A stand-in for Unity's scene manager: the scenes in build order, and the active one.
using System;

namespace UnityEngine.SceneManagement;

public struct Scene
{
    public int buildIndex;
    public string name => SceneManager.scenesInBuild[buildIndex];
}

public static class SceneManager
{
    public static string[] scenesInBuild = new string[0];
    private static int activeIndex;

    public static Scene GetActiveScene() => new Scene { buildIndex = activeIndex };

    public static void LoadScene(int sceneBuildIndex) => activeIndex = sceneBuildIndex;

    /// <summary>
    /// Switches at once; Unity loads next frame.
    /// </summary>
    public static void LoadScene(string sceneName) => activeIndex = Array.IndexOf(scenesInBuild, sceneName);
}
