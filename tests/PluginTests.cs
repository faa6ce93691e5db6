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
    private static List<CardInfo> LoadCards(params string[] names)
    {
        ScriptableObjectLoader<CardInfo>.AllData.Clear();
        ScriptableObjectLoader<CardInfo>.AllData.AddRange(names.Select(name => new CardInfo { name = name }));
        return ScriptableObjectLoader<CardInfo>.AllData;
    }

    private static CardInfo Card(string name) => ScriptableObjectLoader<CardInfo>.AllData.Single(info => info.name == name);

    [Fact]
    public void GetCardByName_FindsTheLoadedCardOfExactlyThatName()
    {
        LoadCards("Elk", "ElkCub");

        Assert.Same(Card("ElkCub"), Plugin.GetCardByName("ElkCub"));
        Assert.Null(Plugin.GetCardByName("elk"));
        Assert.Null(Plugin.GetCardByName("Wolf"));
    }

    [Fact]
    public void EncounterUtil_EndsThePoolAtTheFirstNoneAndBuildsNineTurnsSkippingNone()
    {
        LoadCards("Elk", "Otter", "Wolf");

        Assert.Equal(new[] { Card("Elk"), Card("Otter") }, EncounterUtil.AddRandomCards("Elk", "Otter", "none", "Wolf"));

        List<List<EncounterBlueprintData.CardBlueprint>> turns = EncounterUtil.BuildEncounter("none", "Elk", turn2_1: "Otter", turn2_2: "Wolf", turn9_2: "Wolf");
        Assert.Equal(9, turns.Count);
        Assert.Equal(new[] { Card("Elk") }, turns[0].Select(blueprint => blueprint.card));
        Assert.Equal(new[] { Card("Otter"), Card("Wolf") }, turns[1].Select(blueprint => blueprint.card));
        Assert.All(turns.Skip(2).Take(6), Assert.Empty);
        Assert.Equal(new[] { Card("Wolf") }, turns[8].Select(blueprint => blueprint.card));
    }
}
