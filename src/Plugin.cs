/*
 * Entry point of the plugin: on startup it sets up logging and applies the Harmony patches in this
 * assembly. It also provides the by-name card lookup that the encounter files use.
 */
using HarmonyLib;
using DiskCardGame;
using UnityEngine;
using BepInEx;
using APIPlugin;

namespace Deer_Encounters
{
    [BepInPlugin(PluginGuid, PluginName, PluginVersion)]
    [BepInDependency("cyantist.inscryption.api", BepInDependency.DependencyFlags.HardDependency)]
    public class Plugin : BaseUnityPlugin
    {
        public const string PluginGuid = "org.fenvora.inscryption.deer_encounters";
        private const string PluginName = "Deer Encounters";
        private const string PluginVersion = "1.0.0";
        public static string Directory;
		internal static BepInEx.Logging.ManualLogSource Log;

		void Awake()
        {
            Logger.LogInfo("Loaded Deer Encounters mod! - Made by FenvoRa");
            Log = this.Logger;
            Harmony harmony = new Harmony(PluginGuid);
            // PatchAll is what attaches the Load_Encounters postfix; without this call, no
            // encounter here would be registered.
            harmony.PatchAll();
        }

        void Start()
        {

        }

        /// <summary>
        /// Returns the first loaded CardInfo whose name equals CardName exactly, or null when no
        /// name matches.
        /// </summary>
        public static CardInfo GetCardByName(string CardName){
            return ScriptableObjectLoader<CardInfo>.AllData.Find(info => info.name == CardName);
        }

    }
  
}
