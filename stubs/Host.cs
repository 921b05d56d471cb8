// Stand-ins for BepInEx, Unity, OtherLoader and HarmonyX.
using System;
using System.IO;
using System.Reflection;

namespace BepInEx
{
    public class BepInPlugin(string guid, string name, string version) : Attribute;

    public class BepInDependency(string guid, string minimumVersion) : Attribute;

    public class BaseUnityPlugin : UnityEngine.MonoBehaviour
    {
        protected Logging.ManualLogSource Logger = new();
    }
}

namespace BepInEx.Logging
{
    public class ManualLogSource;
}

namespace UnityEngine
{
    public class MonoBehaviour
    {
        /// <summary>
        /// Runs Awake from the constructor, unlike Unity, which calls it itself when the component
        /// is loaded.
        /// </summary>
        public MonoBehaviour() => GetType().GetMethod("Awake", BindingFlags.Instance | BindingFlags.NonPublic)?.Invoke(this, null);
    }
}

namespace OtherLoader
{
    public class OtherLoader
    {
        public static void RegisterDirectLoad(string path, string guid, params string[] loadOrder)
        {
            foreach (var bundle in loadOrder)
                if (bundle != "")
                    Console.WriteLine(Path.Combine(path, bundle));
        }
    }
}

namespace HarmonyLib
{
    public static class HarmonyX
    {
        extension(Harmony)
        {
            public static void CreateAndPatchAll(Assembly assembly, string id) => new Harmony(id).PatchAll(assembly);
        }
    }
}
