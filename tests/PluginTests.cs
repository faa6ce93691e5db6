/*
 * Checks the mod's card lookup, its turn-building helpers and its full load against a small card
 * list placed in the game's static card store. LoadCards replaces the store's contents, so each
 * test sees only the names it passes. Card then fetches the exact loaded instance, so assertions
 * compare card objects by reference. The load test clears the recorded encounters and captures
 * console output. It then invokes the private Awake by reflection and calls the game's data load,
 * the same order the example host uses.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Reflection;
using APIPlugin;
using Deer_Encounters;
using Deer_Encounters.Encounters;
using DiskCardGame;
using Xunit;

// The game's card list and the recorded encounters are static, so every test that touches them stays in this one class.
public class PluginTests
{
    private static void LoadCards(params string[] names)
    {
        // Clearing first matters because the store is static and shared by every test; without it,
        // names from an earlier test would stay and could make Single in Card throw on a
        // duplicate.
        ScriptableObjectLoader<CardInfo>.AllData.Clear();
        ScriptableObjectLoader<CardInfo>.AllData.AddRange(names.Select(name => new CardInfo { name = name }));
    }

    /// <summary>
    /// Single throws if the name is missing or loaded twice, so a bad setup fails loudly instead of
    /// quietly comparing against null.
    /// </summary>
    private static CardInfo Card(string name) => ScriptableObjectLoader<CardInfo>.AllData.Single(info => info.name == name);

    [Fact]
    public void GetCardByName_FindsTheLoadedCardOfExactlyThatName()
    {
        LoadCards("Elk", "ElkCub");

        Assert.Same(Card("ElkCub"), Plugin.GetCardByName("ElkCub"));
        // The lookup is case-sensitive: "elk" gives null even though "Elk" is loaded, just as an
        // unloaded name does.
        Assert.Null(Plugin.GetCardByName("elk"));
        Assert.Null(Plugin.GetCardByName("Wolf"));
    }

    [Fact]
    public void EncounterUtil_EndsThePoolAtTheFirstNoneAndBuildsNineTurnsSkippingNone()
    {
        LoadCards("Elk", "Otter", "Wolf");

        // Worked case: Elk, Otter, none, Wolf gives only Elk and Otter, because the pool stops at
        // the first none and drops Wolf after it.
        Assert.Equal(new[] { Card("Elk"), Card("Otter") }, EncounterUtil.AddRandomCards("Elk", "Otter", "none", "Wolf"));

        // The first two arguments fill turn one, and its none is skipped, leaving only Elk. Turns
        // three to eight are never set and still come back as empty lists, so the count stays
        // nine.
        List<List<EncounterBlueprintData.CardBlueprint>> turns = EncounterUtil.BuildEncounter("none", "Elk", turn2_1: "Otter", turn2_2: "Wolf", turn9_2: "Wolf");
        Assert.Equal(9, turns.Count);
        Assert.Equal(new[] { Card("Elk") }, turns[0].Select(blueprint => blueprint.card));
        Assert.Equal(new[] { Card("Otter"), Card("Wolf") }, turns[1].Select(blueprint => blueprint.card));
        Assert.All(turns.Skip(2).Take(6), Assert.Empty);
        Assert.Equal(new[] { Card("Wolf") }, turns[8].Select(blueprint => blueprint.card));
    }

    [Fact]
    public void WakingThePluginAndLoadingGameData_AddsTheTwelveEncounters()
    {
        LoadCards("Coyote", "Bloodhound", "TrapFrog", "MoDeer_Hunter", "Kingfisher", "Otter", "ElkCub");
        NewEncounter.encounters.Clear();
        StringWriter console = new StringWriter();
        // Output is redirected so that the plugin's load message can be found in the captured
        // text.
        Console.SetOut(console);

        Plugin plugin = new Plugin();
        typeof(Plugin).GetMethod("Awake", BindingFlags.Instance | BindingFlags.NonPublic).Invoke(plugin, null);
        LoadingScreenManager.LoadGameData();

        Assert.Contains("Loaded Deer Encounters mod! - Made by FenvoRa", console.ToString());
        Assert.Equal(new[] { "Alpine", "Forest", "Wetlands" }, NewEncounter.encounters.Select(encounter => encounter.regionName).Distinct());
        // GroupBy keeps the regions in first-seen order, so the counts read Alpine 5, Forest 3,
        // Wetlands 4, twelve encounters in all.
        Assert.Equal(new[] { 5, 3, 4 }, NewEncounter.encounters.GroupBy(encounter => encounter.regionName).Select(region => region.Count()));

        NewEncounter bigHunt = NewEncounter.encounters.Single(encounter => encounter.encounterBlueprintData.name == "Big_Hunt");
        EncounterBlueprintData data = bigHunt.encounterBlueprintData;
        Assert.True(bigHunt.regular);
        Assert.Equal(new[] { Tribe.Bird }, data.dominantTribes);
        Assert.Equal((1, 30), (data.minDifficulty, data.maxDifficulty));
        Assert.Empty(data.randomReplacementCards);
        Assert.Equal(7, data.turns.Count);
        Assert.Equal(new[] { Card("Coyote"), Card("Bloodhound") }, data.turns[0].Select(blueprint => blueprint.card));
        Assert.Equal(new[] { Card("TrapFrog"), Card("MoDeer_Hunter") }, data.turns[5].Select(blueprint => blueprint.card));
        Assert.Equal(new[] { Card("TrapFrog") }, data.turns[6].Select(blueprint => blueprint.card));

        NewEncounter hoovedWater = NewEncounter.encounters.Single(encounter => encounter.encounterBlueprintData.name == "Hooved_Water");
        data = hoovedWater.encounterBlueprintData;
        Assert.Equal((true, false), (hoovedWater.regular, hoovedWater.bossPrep));
        Assert.Equal(new[] { Tribe.Hooved }, data.dominantTribes);
        Assert.Equal((1, 30), (data.minDifficulty, data.maxDifficulty));
        Assert.Equal(new[] { Card("Kingfisher"), Card("Otter") }, data.randomReplacementCards);
        Assert.Equal(8, data.turns.Count);
        Assert.Equal(new[] { Card("Kingfisher") }, data.turns[1].Select(blueprint => blueprint.card));
        // Assert.Single checks that turn five holds exactly one card and returns it; that ElkCub
        // has a 50 percent chance of being replaced.
        EncounterBlueprintData.CardBlueprint elkCub = Assert.Single(data.turns[4]);
        Assert.Equal((Card("ElkCub"), 50), (elkCub.card, elkCub.randomReplaceChance));
    }
}
