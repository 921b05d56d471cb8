/*
 * BepInEx plugin whose Awake publishes its logger statically, applies every Harmony patch in this
 * assembly, then registers the plugin's own folder with OtherLoader.
 */
using BepInEx;
using BepInEx.Logging;
using HarmonyLib;
using OtherLoader;
using System.IO;
using System.Reflection;
using UnityEngine;

namespace SymeVex.Deimos
{
    [BepInDependency("SymeVex.OtherLoader", "2.1.1")]
    [BepInPlugin("SymeVex.Deimos", "Deimos", "1.0.0")]
    public partial class DeimosPlugin : BaseUnityPlugin
    {
        internal static readonly string BasePath;

        internal new static ManualLogSource Logger;

        static DeimosPlugin()
        {
            // Folder containing the plugin DLL, resolved once before any instance exists.
            BasePath = Path.GetDirectoryName(Assembly.GetExecutingAssembly().Location);
        }

        private void Awake()
        {
            // Set before LoadAssets so static code can log.
            Logger = base.Logger;
            LoadAssets();
        }

        void LoadAssets()
        {
            // Harmony.
            Harmony.CreateAndPatchAll(Assembly.GetExecutingAssembly(), "SymeVex.Deimos");

            OtherLoader.OtherLoader.RegisterDirectLoad(BasePath, "SymeVex.Deimos", "", "", "deimos", "");
        }
    }
}
