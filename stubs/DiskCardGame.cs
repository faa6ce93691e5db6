// Plain stand-in for the game, Inscryption (DiskCardGame): only the types and members the mod's code and
// the Inscryption API stand-in use. The host's part fills ScriptableObjectLoader<CardInfo>.AllData.
using System.Collections.Generic;
using System.Runtime.CompilerServices;
using UnityEngine;

namespace DiskCardGame
{
    public enum Tribe
    {
        Bird,
        Canine,
        Hooved,
        Insect
    }

    public enum Ability
    {
        WhackAMole
    }

    public class CardInfo : ScriptableObject
    {
    }

    public class EncounterBlueprintData : ScriptableObject
    {
        public List<TurnModBlueprint> turnMods;
        public List<Tribe> dominantTribes;
        public List<Ability> redundantAbilities;
        public List<CardInfo> unlockedCardPrerequisites;
        public bool regionSpecific;
        public int minDifficulty;
        public int maxDifficulty;
        public List<CardInfo> randomReplacementCards;
        public List<List<CardBlueprint>> turns;

        public class CardBlueprint
        {
            public CardInfo card;
            public int randomReplaceChance;
        }

        public class TurnModBlueprint
        {
        }
    }

    public static class ScriptableObjectLoader<T> where T : Object
    {
        public static List<T> AllData { get; } = new List<T>();
    }

    /// <summary>
    /// LoadGameData has an empty body here, unlike the game's, which loads the game's data.
    /// </summary>
    public static class LoadingScreenManager
    {
        // The game's data load; the mod patches it, so it is never inlined.
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static void LoadGameData()
        {
        }
    }
}
