/*
 * Registers the Alpine encounter "Hunter's_Ambush". It builds its tribe, ability, random-card,
 * turn-mod and blueprint lists locally and passes them to APIPlugin.NewEncounter.Add in one call.
 * The blueprint sequence opens and closes with MoDeer_Hunter, and two cards in the middle have a
 * randomReplaceChance of 50.
 */
using APIPlugin;
using DiskCardGame;
using System.Collections.Generic;

namespace Deer_Encounters.Encounters.Alpine
{
    class Hunter_Ambush
    {
        public static void AddEncounter()
        {
            // The registered name contains an apostrophe and differs from the class name
            // Hunter_Ambush, so any lookup of the encounter must use this string.
            string encounterName = "Hunter's_Ambush";
            string encounterRegion = "Alpine";
            List<Tribe> encounterTribes = new List<Tribe>()
            {
                Tribe.Bird,
            };
            List<Ability> encounterAbilities = new List<Ability>()
            {
                Ability.WhackAMole,
            };
            bool encounterSpecial = true;
            // Only the first two of the nine arguments name cards; the other seven are "none".
            List<CardInfo> encounterCardInfos = EncounterUtil.AddRandomCards("MoDeer_TiredDeer2", "MoDeer_CalamianDeer", "none", "none", "none", "none", "none", "none", "none");
            List<EncounterBlueprintData.TurnModBlueprint> encounterTurnMods = new List<EncounterBlueprintData.TurnModBlueprint>()
            {
                
            };
            // Eight inner lists in order. The third and seventh are empty but keep their
            // positions, so deleting one moves the later cards one place earlier.
            List<List<EncounterBlueprintData.CardBlueprint>> encounterCardBlueprints = new List<List<EncounterBlueprintData.CardBlueprint>>()
            {
                new List<EncounterBlueprintData.CardBlueprint>()
                {
                    new EncounterBlueprintData.CardBlueprint()
                    {
                        card = Plugin.GetCardByName("MoDeer_Hunter")
                    }
                },
                new List<EncounterBlueprintData.CardBlueprint>()
                {
                    new EncounterBlueprintData.CardBlueprint()
                    {
                        card = Plugin.GetCardByName("WolfCub")
                    }
                },
                new List<EncounterBlueprintData.CardBlueprint>()
                {
                    
                },
                new List<EncounterBlueprintData.CardBlueprint>()
                {
                    new EncounterBlueprintData.CardBlueprint()
                    {
                        card = Plugin.GetCardByName("Opossum")
                    }
                },
                new List<EncounterBlueprintData.CardBlueprint>()
                {
                    new EncounterBlueprintData.CardBlueprint()
                    {
                        // Raven and the Squirrel after it each set randomReplaceChance to 50;
                        // every other blueprint here leaves the field at its default.
                        card = Plugin.GetCardByName("Raven"),
                        randomReplaceChance = 50
                    }
                },
                new List<EncounterBlueprintData.CardBlueprint>()
                {
                    new EncounterBlueprintData.CardBlueprint()
                    {
                        card = Plugin.GetCardByName("Squirrel"),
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
                        // The final entry holds two separate MoDeer_Hunter blueprints, each from
                        // its own GetCardByName call.
                        card = Plugin.GetCardByName("MoDeer_Hunter")
                    },
                    new EncounterBlueprintData.CardBlueprint()
                    {
                        card = Plugin.GetCardByName("MoDeer_Hunter")
                    }
                }
            };

            // Same positional call as the other encounters: a null sixth argument, the special
            // flag true, then the literals 1 and 30.
            APIPlugin.NewEncounter.Add(encounterName, encounterRegion, encounterTurnMods, encounterTribes, encounterAbilities, null, encounterSpecial, 1, 30, encounterCardInfos, encounterCardBlueprints);
        }
    }
}
