// The start: does the host's part and no more. It loads the game's cards from the file named by the first
// argument, wakes the plug-in as BepInEx and Unity would, runs the game's data load and prints each added encounter.
using System;
using System.IO;
using System.Linq;
using System.Reflection;
using APIPlugin;
using DiskCardGame;

// Each non-blank line, trimmed, becomes one card, and all cards are in place before the plug-in
// wakes.
foreach (string name in File.ReadAllLines(args[0]).Select(line => line.Trim()).Where(name => name != ""))
{
    ScriptableObjectLoader<CardInfo>.AllData.Add(new CardInfo { name = name });
}

Deer_Encounters.Plugin plugin = new Deer_Encounters.Plugin();
// Awake is not public, so it is found by reflection and called the way Unity would.
typeof(Deer_Encounters.Plugin).GetMethod("Awake", BindingFlags.Instance | BindingFlags.NonPublic).Invoke(plugin, null);
LoadingScreenManager.LoadGameData();

// A name not among the loaded cards leaves a null card, which prints as a marker instead of
// throwing.
string Show(CardInfo card) => card == null ? "(missing)" : card.name;

foreach (NewEncounter encounter in NewEncounter.encounters)
{
    EncounterBlueprintData data = encounter.encounterBlueprintData;
    Console.WriteLine();
    Console.WriteLine($"{encounter.regionName} / {data.name}: difficulty {data.minDifficulty}-{data.maxDifficulty}, tribes {string.Join(", ", data.dominantTribes)}");
    Console.WriteLine($"  replacement pool: {string.Join(", ", data.randomReplacementCards.Select(Show))}");
    for (int turn = 0; turn < data.turns.Count; turn++)
    {
        Console.WriteLine($"  turn {turn + 1}: {string.Join(", ", data.turns[turn].Select(blueprint => $"{Show(blueprint.card)} ({blueprint.randomReplaceChance}% replaced)"))}");
    }
}
