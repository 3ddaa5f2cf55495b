// More of the stand-in for the Unity engine: text printed to the console, and the scene manager.
namespace UnityEngine.UI { public class Text : Object { public string text { set => System.Console.WriteLine(value); } } }

namespace UnityEngine.SceneManagement
{
    public record struct Scene(int buildIndex);
    public static class SceneManager
    {
        public static Scene GetActiveScene() => new(0);
        /// <summary>
        /// Ignores buildIndex and reloads at once; Unity loads next frame.
        /// </summary>
        public static void LoadScene(int buildIndex) => Engine.Load();
    }
}
