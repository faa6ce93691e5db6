/*
 * Registers the Alpine encounter "Trapped_Forest" under the Insect tribe by building its lists and
 * passing them to APIPlugin.NewEncounter.Add once. Unlike the other files, most of its blueprints
 * set randomReplaceChance to 50: five of the six, with TrapFrog the one exception.
 */
using APIPlugin;
using DiskCardGame;
using System.Collections.Generic;

namespace Deer_Encounters.Encounters.Alpine
{
    class Trapped_Forest
    {
        public static void AddEncounter()
        {
            string encounterName = "Trapped_Forest";
            string encounterRegion = "Alpine";
            List<Tribe> encounterTribes = new List<Tribe>()
            {
                Tribe.Insect,
            };
            List<Ability> encounterAbilities = new List<Ability>()
            {
                Ability.WhackAMole,
            };
            bool encounterSpecial = true;
            // Skink and Amalgam take the first two of nine slots; the remaining seven are "none".
            List<CardInfo> encounterCardInfos = EncounterUtil.AddRandomCards("Skink", "Amalgam", "none", "none", "none", "none", "none", "none", "none");
            // Empty, so no turn modifiers are passed.
            List<EncounterBlueprintData.TurnModBlueprint> encounterTurnMods = new List<EncounterBlueprintData.TurnModBlueprint>()
            {

            };
            // Seven ordered entries; the second and sixth are empty and keep later cards at their
            // positions. The last inner list ends with a trailing comma, which C# collection
            // initializers accept, so it adds no extra entry.
            List<List<EncounterBlueprintData.CardBlueprint>> encounterCardBlueprints = new List<List<EncounterBlueprintData.CardBlueprint>>()
            {
                new List<EncounterBlueprintData.CardBlueprint>()
                {
                    new EncounterBlueprintData.CardBlueprint()
                    {
                        // Trap and Bullfrog share the first entry, and each has its own
                        // randomReplaceChance of 50.
                        card = Plugin.GetCardByName("Trap"),
                        randomReplaceChance = 50
                    },
                    new EncounterBlueprintData.CardBlueprint()
                    {
                        card = Plugin.GetCardByName("Bullfrog"),
                        randomReplaceChance = 50
                    }
                },
                new List<EncounterBlueprintData.CardBlueprint>()
                {

                },
                new List<EncounterBlueprintData.CardBlueprint>()
                {
                    new EncounterBlueprintData.CardBlueprint()
                    {
                        card = Plugin.GetCardByName("MoDeer_Pudus"),
                        randomReplaceChance = 50
                    }
                },
                new List<EncounterBlueprintData.CardBlueprint>()
                {
                    new EncounterBlueprintData.CardBlueprint()
                    {
                        card = Plugin.GetCardByName("Bullfrog"),
                        randomReplaceChance = 50
                    }
                },
                new List<EncounterBlueprintData.CardBlueprint>()
                {
                    new EncounterBlueprintData.CardBlueprint()
                    {
                        // The only blueprint in this file left at the default randomReplaceChance.
                        card = Plugin.GetCardByName("TrapFrog")
                    }
                },
                new List<EncounterBlueprintData.CardBlueprint>()
                {

                },
                new List<EncounterBlueprintData.CardBlueprint>()
                {
                    new EncounterBlueprintData.CardBlueprint()
                    {
                        card = Plugin.GetCardByName("MoDeer_Hunter"),
                        randomReplaceChance = 50
                    }
                },
            };

            // Same positional arguments as the sibling encounters: null sixth, special true, then
            // 1 and 30.
            APIPlugin.NewEncounter.Add(encounterName, encounterRegion, encounterTurnMods, encounterTribes, encounterAbilities, null, encounterSpecial, 1, 30, encounterCardInfos, encounterCardBlueprints);
        }
    }
}
