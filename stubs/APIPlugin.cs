// Small working replacement for the Inscryption API mod's NewEncounter (APIPlugin, BepInEx id
// cyantist.inscryption.api): Add builds the encounter's blueprint and records it where the game side reads it.
using System.Collections.Generic;
using DiskCardGame;

namespace APIPlugin
{
    public class NewEncounter
    {
        public static List<NewEncounter> encounters = new List<NewEncounter>();

        public EncounterBlueprintData encounterBlueprintData;
        public string regionName;
        public bool regular;
        public bool bossPrep;

        public static void Add(string name, string regionName, List<EncounterBlueprintData.TurnModBlueprint> turnMods,
            List<Tribe> dominantTribes, List<Ability> redundantAbilities, List<CardInfo> unlockedCardPrerequisites,
            bool regionSpecific, int minDifficulty, int maxDifficulty, List<CardInfo> randomReplacementCards,
            List<List<EncounterBlueprintData.CardBlueprint>> turns, bool regular = true, bool bossPrep = false)
        {
            EncounterBlueprintData blueprint = new EncounterBlueprintData
            {
                name = name,
                turnMods = turnMods,
                dominantTribes = dominantTribes,
                redundantAbilities = redundantAbilities,
                unlockedCardPrerequisites = unlockedCardPrerequisites,
                regionSpecific = regionSpecific,
                minDifficulty = minDifficulty,
                maxDifficulty = maxDifficulty,
                randomReplacementCards = randomReplacementCards,
                turns = turns
            };
            encounters.Add(new NewEncounter
            {
                encounterBlueprintData = blueprint,
                regionName = regionName,
                regular = regular,
                bossPrep = bossPrep
            });
        }
    }
}
