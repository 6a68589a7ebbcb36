// Stand-in for Unity's scene loading.
using System;
namespace UnityEngine.SceneManagement;
/// <summary>
/// Scenes load at once, not on the next frame as in Unity.
/// </summary>
public record struct Scene(string name);
public static class SceneManager
{
    public static Action builder;
    static Scene active;
    public static Scene GetActiveScene() => active;
    public static void LoadScene(string sceneName)
    {
        active = new Scene(sceneName);
        GameObject.scene.Clear();
        builder();
        GameObject.scene.ForEach(o => o.SendMessage("Start"));
    }
}
