/*
 * Defines and registers one Forest encounter built around the Hooved tribe. It assembles fixed
 * settings, an empty card pool and six steps of card blueprints, then passes them all to
 * APIPlugin.NewEncounter.Add in a single call.
 */
using System.Collections.Generic;
using DiskCardGame;

namespace Deer_Encounters.Encounters.Forest
{
    internal class Deer_Clearing
    {
        /// <summary>
        /// Every step resolves its card by name through Plugin.GetCardByName at the moment it is
        /// built. The result therefore depends on the card data already being loaded when this
        /// runs.
        /// </summary>
        public static void AddEncounter(){
            string Identifier = "Deer_Clearing";
            string Region = "Forest";
            List<EncounterBlueprintData.TurnModBlueprint> BlueprintMods = new List<EncounterBlueprintData.TurnModBlueprint>();
            List<DiskCardGame.Tribe> DominantTribes = new List<DiskCardGame.Tribe>{Tribe.Hooved};
            // The ability is given only as a numeric value cast to Ability, and the same value
            // appears in each encounter defined alongside this one.
            List<DiskCardGame.Ability> RedundantAbilities = new List<DiskCardGame.Ability>{(Ability)3};
            bool RegionSpecific = true; 

            // Called with no arguments, so the first slot is "none" and the pool comes back empty.
            List<CardInfo> CardPool = EncounterUtil.AddRandomCards();
            List<List<EncounterBlueprintData.CardBlueprint>> CardSteps = new List<List<EncounterBlueprintData.CardBlueprint>>();

            // Step 1 holds two blueprints and steps 2 to 6 hold one each; steps 2 and 3 resolve
            // the same card name.
            List<EncounterBlueprintData.CardBlueprint> Step1 = new List<EncounterBlueprintData.CardBlueprint>();
            Step1.Add(new EncounterBlueprintData.CardBlueprint{
                card = Plugin.GetCardByName("MoDeer_TiredDeer")});
            Step1.Add(new EncounterBlueprintData.CardBlueprint{
                card = Plugin.GetCardByName("MoDeer_Pudus")});
            List<EncounterBlueprintData.CardBlueprint> Step2 = new List<EncounterBlueprintData.CardBlueprint>();
            Step2.Add(new EncounterBlueprintData.CardBlueprint{
                card = Plugin.GetCardByName("Squirrel")});
            List<EncounterBlueprintData.CardBlueprint> Step3 = new List<EncounterBlueprintData.CardBlueprint>();
            Step3.Add(new EncounterBlueprintData.CardBlueprint{
                card = Plugin.GetCardByName("Squirrel")});
            List<EncounterBlueprintData.CardBlueprint> Step4 = new List<EncounterBlueprintData.CardBlueprint>();
            Step4.Add(new EncounterBlueprintData.CardBlueprint{
                card = Plugin.GetCardByName("Elk")});
            List<EncounterBlueprintData.CardBlueprint> Step5 = new List<EncounterBlueprintData.CardBlueprint>();
            Step5.Add(new EncounterBlueprintData.CardBlueprint{
                card = Plugin.GetCardByName("MoDeer_WhiteStag")});
            List<EncounterBlueprintData.CardBlueprint> Step6 = new List<EncounterBlueprintData.CardBlueprint>();
            Step6.Add(new EncounterBlueprintData.CardBlueprint{
                card = Plugin.GetCardByName("MoDeer_BlindDeer")});
            // The order of these Add calls sets each step's position in CardSteps. Swapping two
            // calls swaps the positions of those steps in the list handed to the encounter.
            CardSteps.Add(Step1);
            CardSteps.Add(Step2);
            CardSteps.Add(Step3);
            CardSteps.Add(Step4);
            CardSteps.Add(Step5);
            CardSteps.Add(Step6);

            APIPlugin.NewEncounter.Add(Identifier, Region, BlueprintMods, DominantTribes, RedundantAbilities, null, RegionSpecific, 1, 30, CardPool, CardSteps, true, false);
        }
    }
}
