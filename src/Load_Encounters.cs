/*
 * Hooks the game's data loading so that each encounter definition registers itself once
 * LoadingScreenManager.LoadGameData has run.
 */
using HarmonyLib;
using DiskCardGame;
using UnityEngine;
using BepInEx;
using APIPlugin;

namespace Deer_Encounters {
    [HarmonyPatch(typeof(LoadingScreenManager), "LoadGameData")]
    public class Load_Encounters
    {
        /// <summary>
        /// As a Harmony postfix, this runs after the patched method. The by-name card lookups in
        /// each AddEncounter therefore happen after that loading step, and the calls run one after
        /// another in the order listed.
        /// </summary>
        [HarmonyPostfix]
        public static void Postfix()
        {
            Encounters.Alpine.Big_Hunt.AddEncounter();
            Encounters.Alpine.Hunter_Ambush.AddEncounter();
            Encounters.Alpine.Hunter_Dogs.AddEncounter();
            Encounters.Alpine.Hunter_Rush.AddEncounter();
            Encounters.Alpine.Trapped_Forest.AddEncounter();
            Encounters.Forest.Deer_Clearing.AddEncounter();
            Encounters.Forest.Fresh_Gold.AddEncounter();
            Encounters.Forest.Pudus_Rush.AddEncounter();
            Encounters.Wetlands.Deer_Palace.AddEncounter();
            Encounters.Wetlands.Hooved_Water.AddEncounter();
            Encounters.Wetlands.Hunted_Water.AddEncounter();
            Encounters.Wetlands.Hunting_Season.AddEncounter();
        }
    }
}
