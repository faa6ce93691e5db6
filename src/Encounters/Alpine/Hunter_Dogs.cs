/*
 * Registers the Alpine encounter "Hunter's_Dogs". Local lists of tribes, abilities, random cards
 * and six blueprint entries go to APIPlugin.NewEncounter.Add in one call.
 */
using APIPlugin;
using DiskCardGame;
using System.Collections.Generic;

namespace Deer_Encounters.Encounters.Alpine
{
    class Hunter_Dogs
    {
        public static void AddEncounter()
        {
            // The registered name uses an apostrophe, unlike the class name.
            string encounterName = "Hunter's_Dogs";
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
            // WolfCub and MoDeer_TiredDeer2 fill the first two slots; the other seven are "none".
            List<CardInfo> encounterCardInfos = EncounterUtil.AddRandomCards("WolfCub", "MoDeer_TiredDeer2", "none", "none", "none", "none", "none", "none", "none");
            // Empty, so no turn modifiers reach the API.
            List<EncounterBlueprintData.TurnModBlueprint> encounterTurnMods = new List<EncounterBlueprintData.TurnModBlueprint>()
            {

            };
            // Six ordered entries. The second and fourth are empty placeholders, and removing one
            // would shift Coyote and the later cards earlier.
            List<List<EncounterBlueprintData.CardBlueprint>> encounterCardBlueprints = new List<List<EncounterBlueprintData.CardBlueprint>>()
            {
                new List<EncounterBlueprintData.CardBlueprint>()
                {
                    new EncounterBlueprintData.CardBlueprint()
                    {
                        card = Plugin.GetCardByName("Bloodhound")
                    }
                },
                new List<EncounterBlueprintData.CardBlueprint>()
                {

                },
                new List<EncounterBlueprintData.CardBlueprint>()
                {
                    new EncounterBlueprintData.CardBlueprint()
                    {
                        // Squirrel and the final TrapFrog have randomReplaceChance 50; Bloodhound,
                        // Coyote and MoDeer_TiredDeer leave it at the default.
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
                        // This is the only entry in the file with two blueprints.
                        card = Plugin.GetCardByName("Coyote")
                    },
                    new EncounterBlueprintData.CardBlueprint()
                    {
                        card = Plugin.GetCardByName("MoDeer_TiredDeer")
                    }
                },
                new List<EncounterBlueprintData.CardBlueprint>()
                {
                    new EncounterBlueprintData.CardBlueprint()
                    {
                        card = Plugin.GetCardByName("TrapFrog"),
                        randomReplaceChance = 50
                    }
                }
            };

            // Passes null as the sixth argument, true for special, and the literals 1 and 30,
            // matching the other encounter files.
            APIPlugin.NewEncounter.Add(encounterName, encounterRegion, encounterTurnMods, encounterTribes, encounterAbilities, null, encounterSpecial, 1, 30, encounterCardInfos, encounterCardBlueprints);
        }
    }
}
