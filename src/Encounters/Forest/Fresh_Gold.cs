/*
 * Registers the Forest encounter "Fresh_Gold" under the Hooved tribe. It builds four blueprint
 * entries and passes everything to APIPlugin.NewEncounter.Add in one call. This is the shortest
 * sequence among these encounter files.
 */
using APIPlugin;
using DiskCardGame;
using System.Collections.Generic;

namespace Deer_Encounters.Encounters.Forest
{
    class Fresh_Gold
    {
        public static void AddEncounter()
        {
            string encounterName = "Fresh_Gold";
            string encounterRegion = "Forest";
            List<Tribe> encounterTribes = new List<Tribe>()
            {
                Tribe.Hooved,
            };
            List<Ability> encounterAbilities = new List<Ability>()
            {
                Ability.WhackAMole,
            };
            // encounterSpecial is true in every encounter file and reaches the API as the seventh
            // argument.
            bool encounterSpecial = true;
            // Only the first of the nine slots names a card, MoDeer_TiredDeer; the other eight are
            // "none".
            List<CardInfo> encounterCardInfos = EncounterUtil.AddRandomCards("MoDeer_TiredDeer", "none", "none", "none", "none", "none", "none", "none", "none");
            List<EncounterBlueprintData.TurnModBlueprint> encounterTurnMods = new List<EncounterBlueprintData.TurnModBlueprint>()
            {
                
            };
            // Four ordered entries: MoDeer_GoldenStag, an empty placeholder, MoDeer_Pudus, then
            // ElkCub.
            List<List<EncounterBlueprintData.CardBlueprint>> encounterCardBlueprints = new List<List<EncounterBlueprintData.CardBlueprint>>()
            {
                new List<EncounterBlueprintData.CardBlueprint>()
                {
                    new EncounterBlueprintData.CardBlueprint()
                    {
                        card = Plugin.GetCardByName("MoDeer_GoldenStag")
                    }
                },
                new List<EncounterBlueprintData.CardBlueprint>()
                {

                },
                new List<EncounterBlueprintData.CardBlueprint>()
                {
                    new EncounterBlueprintData.CardBlueprint()
                    {
                        card = Plugin.GetCardByName("MoDeer_Pudus")
                    }
                },
                new List<EncounterBlueprintData.CardBlueprint>()
                {
                    new EncounterBlueprintData.CardBlueprint()
                    {
                        // ElkCub is the only blueprint here with randomReplaceChance set, at 50.
                        card = Plugin.GetCardByName("ElkCub"),
                        randomReplaceChance = 50
                    }
                }
            };

            // Passes null as the sixth argument, special true, and the literals 1 and 30, like the
            // other files.
            APIPlugin.NewEncounter.Add(encounterName, encounterRegion, encounterTurnMods, encounterTribes, encounterAbilities, null, encounterSpecial, 1, 30, encounterCardInfos, encounterCardBlueprints);
        }
    }
}
