// Stand-in for the Unity engine.
namespace UnityEngine.SceneManagement;

public static class SceneManager
{
    public static void LoadScene(string name) => Game.Load(name);
}
