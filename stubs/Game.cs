// Stand-in for the game with Unity and BepInEx: it loads a scene and runs the plugin.
using System.Reflection;

// Takes the scene name from the first argument, creates an object for each further argument, then
// invokes the plugin's Start once and Update twice.
SceneHelper.CurrentScene = args[0];
foreach (string name in args[1..])
{
    new UnityEngine.GameObject(name);
}
var plugin = new first_project.NoInvisibleWallsPlugin();
foreach (string method in new[] { "Start", "Update", "Update" })
{
    plugin.GetType().GetMethod(method, BindingFlags.NonPublic | BindingFlags.Instance).Invoke(plugin, null);
}

public static class SceneHelper
{
    public static string CurrentScene;
}

namespace UnityEngine
{
    public class MonoBehaviour
    {
    }

    public static class Debug
    {
        public static void Log(object message)
        {
            System.Console.WriteLine(message);
        }
    }

    public class GameObject
    {
        private static readonly System.Collections.Generic.List<GameObject> Scene = new();
        private readonly string name;
        private bool active = true;

        public GameObject(string name)
        {
            this.name = name;
            Scene.Add(this);
        }

        public static GameObject Find(string name)
        {
            return Scene.Find(o => o.active && o.name == name);
        }

        public void SetActive(bool value)
        {
            active = value;
        }
    }
}

namespace BepInEx
{
    public class BepInPlugin : System.Attribute
    {
        public BepInPlugin(string guid, string name, string version)
        {
        }
    }

    public class BaseUnityPlugin : UnityEngine.MonoBehaviour
    {
    }
}
