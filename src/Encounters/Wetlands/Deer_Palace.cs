/*
 * Defines and registers one Wetlands encounter around the Hooved tribe, with a two-card pool and
 * eight steps of card blueprints handed to APIPlugin.NewEncounter.Add. Three steps are left empty
 * but still added. Steps 5 and 6 carry a randomReplaceChance that the other steps do not set.
 */
using System.Collections.Generic;
using DiskCardGame;

namespace Deer_Encounters.Encounters.Wetlands
{
    internal class Deer_Palace
    {
        public static void AddEncounter(){
            string Identifier = "Deer_Palace";
            string Region = "Wetlands";
            List<EncounterBlueprintData.TurnModBlueprint> BlueprintMods = new List<EncounterBlueprintData.TurnModBlueprint>();
            List<DiskCardGame.Tribe> DominantTribes = new List<DiskCardGame.Tribe>{Tribe.Hooved};
            List<DiskCardGame.Ability> RedundantAbilities = new List<DiskCardGame.Ability>{(Ability)3};
            bool RegionSpecific = true; 

            // Only the first two names are used, because AddRandomCards stops at the third
            // argument, "none". The pool therefore holds exactly two cards, and SikaFawn also
            // appears as the step 1 card.
            List<CardInfo> CardPool = EncounterUtil.AddRandomCards("MoDeer_WhiteStag","MoDeer_SikaFawn","none","none","none","none","none","none","none");
            List<List<EncounterBlueprintData.CardBlueprint>> CardSteps = new List<List<EncounterBlueprintData.CardBlueprint>>();

            List<EncounterBlueprintData.CardBlueprint> Step1 = new List<EncounterBlueprintData.CardBlueprint>();
            Step1.Add(new EncounterBlueprintData.CardBlueprint{
                card = Plugin.GetCardByName("MoDeer_SikaFawn")});
            List<EncounterBlueprintData.CardBlueprint> Step2 = new List<EncounterBlueprintData.CardBlueprint>();
            Step2.Add(new EncounterBlueprintData.CardBlueprint{
                card = Plugin.GetCardByName("MoDeer_SikaSolo")});
            // Empty lists like this one are kept rather than dropped, so later steps keep their
            // positions. Removing Step3 would move Step4's card up to position 3.
            List<EncounterBlueprintData.CardBlueprint> Step3 = new List<EncounterBlueprintData.CardBlueprint>();
            //No Enemy Turn.
            List<EncounterBlueprintData.CardBlueprint> Step4 = new List<EncounterBlueprintData.CardBlueprint>();
            Step4.Add(new EncounterBlueprintData.CardBlueprint{
                card = Plugin.GetCardByName("Pronghorn")});
            List<EncounterBlueprintData.CardBlueprint> Step5 = new List<EncounterBlueprintData.CardBlueprint>();
            // randomReplaceChance is 25 here and on step 6, while steps 1, 2 and 4 leave it unset.
            Step5.Add(new EncounterBlueprintData.CardBlueprint{
                card = Plugin.GetCardByName("MoDeer_GoldenStag"),
		        randomReplaceChance = 25
            });
            List<EncounterBlueprintData.CardBlueprint> Step6 = new List<EncounterBlueprintData.CardBlueprint>();
            Step6.Add(new EncounterBlueprintData.CardBlueprint{
                card = Plugin.GetCardByName("MoDeer_Prongkkal"),
		        randomReplaceChance = 25
            });
            List<EncounterBlueprintData.CardBlueprint> Step7 = new List<EncounterBlueprintData.CardBlueprint>();
            //No Enemy Turn.
            List<EncounterBlueprintData.CardBlueprint> Step8 = new List<EncounterBlueprintData.CardBlueprint>();
            //No Enemy Turn.
            CardSteps.Add(Step1);
            CardSteps.Add(Step2);
            CardSteps.Add(Step3);
            CardSteps.Add(Step4);
            CardSteps.Add(Step5);
            CardSteps.Add(Step6);
            CardSteps.Add(Step7);
            CardSteps.Add(Step8);

            // The arguments after RedundantAbilities are the same literals in each encounter
            // defined alongside this one, so changing them here affects only this encounter.
            APIPlugin.NewEncounter.Add(Identifier, Region, BlueprintMods, DominantTribes, RedundantAbilities, null, RegionSpecific, 1, 30, CardPool, CardSteps, true, false);
        }
    }
}
