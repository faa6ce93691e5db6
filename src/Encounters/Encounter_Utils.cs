/*
 * Turns card names into the two shapes an encounter definition needs: a fixed nine-step list of
 * card blueprints, and a flat pool of cards. Both methods treat the string "none" as an empty
 * slot. They resolve every other string through Plugin.GetCardByName, so a name that matches no
 * loaded card still fills its slot with whatever that lookup returns. They differ in how they
 * react to "none": BuildEncounter skips only that slot and carries on, while AddRandomCards stops
 * at the first one.
 */
using System.Collections.Generic; 
using HarmonyLib;
using DiskCardGame;
using UnityEngine;
using BepInEx;
using APIPlugin;

namespace Deer_Encounters.Encounters
{
    /// <summary>
    /// Both methods are static and build new lists on every call, so a caller may change a returned
    /// list freely. The CardInfo objects inside the lists are the loaded ones found by name, not
    /// copies made here.
    /// </summary>
    internal class EncounterUtil
    {
        /// <summary>
        /// Each of the nine steps has two optional slots, and each slot is checked on its own, so
        /// turnN_2 can be filled while turnN_1 is left as "none". The result always holds exactly
        /// nine lists in step order, empty ones included. Example: BuildEncounter("Elk", "none",
        /// "Squirrel") gives [[Elk], [Squirrel], [], [], [], [], [], [], []].
        /// </summary>
        public static List<List<EncounterBlueprintData.CardBlueprint>> BuildEncounter(string turn1_1 = "none",string turn1_2 = "none", string turn2_1 = "none",string turn2_2 = "none", string turn3_1 = "none",string turn3_2 = "none", string turn4_1 = "none",string turn4_2 = "none", string turn5_1 = "none",string turn5_2 = "none", string turn6_1 = "none",string turn6_2 = "none", string turn7_1 = "none",string turn7_2 = "none", string turn8_1 = "none",string turn8_2 = "none", string turn9_1 = "none",string turn9_2 = "none"){
            // Step 1 gets at most two blueprints, in slot order, and the same pattern repeats for
            // steps 2 through 9 below.
            List<EncounterBlueprintData.CardBlueprint> turn1 = new List<EncounterBlueprintData.CardBlueprint>();
            // The comparison is by string value, so only the exact lowercase text "none" marks an
            // empty slot; "None" would be looked up as a card name.
            if(turn1_1 != "none"){
                turn1.Add(new EncounterBlueprintData.CardBlueprint{
                    card = Plugin.GetCardByName(turn1_1)
                });
            }
            if(turn1_2 != "none"){
                turn1.Add(new EncounterBlueprintData.CardBlueprint{
                    card = Plugin.GetCardByName(turn1_2)
                });
            }
            List<EncounterBlueprintData.CardBlueprint> turn2 = new List<EncounterBlueprintData.CardBlueprint>();
            if(turn2_1 != "none"){
                turn2.Add(new EncounterBlueprintData.CardBlueprint{
                    card = Plugin.GetCardByName(turn2_1)
                });
            }
            if(turn2_2 != "none"){
                turn2.Add(new EncounterBlueprintData.CardBlueprint{
                    card = Plugin.GetCardByName(turn2_2)
                });
            }
            List<EncounterBlueprintData.CardBlueprint> turn3 = new List<EncounterBlueprintData.CardBlueprint>();
            if(turn3_1 != "none"){
                turn3.Add(new EncounterBlueprintData.CardBlueprint{
                    card = Plugin.GetCardByName(turn3_1)
                });
            }
            if(turn3_2 != "none"){
                turn3.Add(new EncounterBlueprintData.CardBlueprint{
                    card = Plugin.GetCardByName(turn3_2)
                });
            }
            List<EncounterBlueprintData.CardBlueprint> turn4 = new List<EncounterBlueprintData.CardBlueprint>();
            if(turn4_1 != "none"){
                turn4.Add(new EncounterBlueprintData.CardBlueprint{
                    card = Plugin.GetCardByName(turn4_1)
                });
            }
            if(turn4_2 != "none"){
                turn4.Add(new EncounterBlueprintData.CardBlueprint{
                    card = Plugin.GetCardByName(turn4_2)
                });
            }
            List<EncounterBlueprintData.CardBlueprint> turn5 = new List<EncounterBlueprintData.CardBlueprint>();
            if(turn5_1 != "none"){
                turn5.Add(new EncounterBlueprintData.CardBlueprint{
                    card = Plugin.GetCardByName(turn5_1)
                });
            }
            if(turn5_2 != "none"){
                turn5.Add(new EncounterBlueprintData.CardBlueprint{
                    card = Plugin.GetCardByName(turn5_2)
                });
            }
            List<EncounterBlueprintData.CardBlueprint> turn6 = new List<EncounterBlueprintData.CardBlueprint>();
            if(turn6_1 != "none"){
                turn6.Add(new EncounterBlueprintData.CardBlueprint{
                    card = Plugin.GetCardByName(turn6_1)
                });
            }
            if(turn6_2 != "none"){
                turn6.Add(new EncounterBlueprintData.CardBlueprint{
                    card = Plugin.GetCardByName(turn6_2)
                });
            }
            List<EncounterBlueprintData.CardBlueprint> turn7 = new List<EncounterBlueprintData.CardBlueprint>();
            if(turn7_1 != "none"){
                turn7.Add(new EncounterBlueprintData.CardBlueprint{
                    card = Plugin.GetCardByName(turn7_1)
                });
            }
            if(turn7_2 != "none"){
                turn7.Add(new EncounterBlueprintData.CardBlueprint{
                    card = Plugin.GetCardByName(turn7_2)
                });
            }
            List<EncounterBlueprintData.CardBlueprint> turn8 = new List<EncounterBlueprintData.CardBlueprint>();
            if(turn8_1 != "none"){
                turn8.Add(new EncounterBlueprintData.CardBlueprint{
                    card = Plugin.GetCardByName(turn8_1)
                });
            }
            if(turn8_2 != "none"){
                turn8.Add(new EncounterBlueprintData.CardBlueprint{
                    card = Plugin.GetCardByName(turn8_2)
                });
            }
            List<EncounterBlueprintData.CardBlueprint> turn9 = new List<EncounterBlueprintData.CardBlueprint>();
            if(turn9_1 != "none"){
                turn9.Add(new EncounterBlueprintData.CardBlueprint{
                    card = Plugin.GetCardByName(turn9_1)
                });
            }
            if(turn9_2 != "none"){
                turn9.Add(new EncounterBlueprintData.CardBlueprint{
                    card = Plugin.GetCardByName(turn9_2)
                });
            }
            // Adding the nine lists in this fixed order maps turn1 to index 0 and turn9 to index
            // 8. An empty step is still added so that it holds its place.
            List<List<EncounterBlueprintData.CardBlueprint>> GeneratedBlueprint = new List<List<EncounterBlueprintData.CardBlueprint>>();
            GeneratedBlueprint.Add(turn1);
            GeneratedBlueprint.Add(turn2);
            GeneratedBlueprint.Add(turn3);
            GeneratedBlueprint.Add(turn4);
            GeneratedBlueprint.Add(turn5);
            GeneratedBlueprint.Add(turn6);
            GeneratedBlueprint.Add(turn7);
            GeneratedBlueprint.Add(turn8);
            GeneratedBlueprint.Add(turn9);
            return GeneratedBlueprint;
        }
       
        /// <summary>
        /// Fills a pool from up to nine names, read left to right, and returns as soon as one is
        /// "none", so every name after the first "none" is ignored. Example: AddRandomCards("A",
        /// "none", "B") returns only A's card, and a call with no arguments returns an empty list.
        /// </summary>
        public static List<CardInfo> AddRandomCards(string card1 = "none",string card2 = "none",string card3 = "none",string card4 = "none",string card5 = "none",string card6 = "none",string card7 = "none",string card8 = "none",string card9 = "none"){
            List<CardInfo> CardPool = new List<CardInfo>();
            // Each branch either adds the card and falls through to the next name, or returns the
            // pool built so far.
            if(card1 != "none"){
                CardPool.Add(Plugin.GetCardByName(card1));
            }
            else{return CardPool;}
            if(card2 != "none"){
                CardPool.Add(Plugin.GetCardByName(card2));
            }
            else{return CardPool;}
            if(card3 != "none"){
                CardPool.Add(Plugin.GetCardByName(card3));
            }
            else{return CardPool;}
            if(card4 != "none"){
                CardPool.Add(Plugin.GetCardByName(card4));
            }
            else{return CardPool;}
            if(card5 != "none"){
                CardPool.Add(Plugin.GetCardByName(card5));
            }
            else{return CardPool;}
            if(card6 != "none"){
                CardPool.Add(Plugin.GetCardByName(card6));
            }
            else{return CardPool;}
            if(card7 != "none"){
                CardPool.Add(Plugin.GetCardByName(card7));
            }
            else{return CardPool;}
            if(card8 != "none"){
                CardPool.Add(Plugin.GetCardByName(card8));
            }
            else{return CardPool;}
            if(card9 != "none"){
                CardPool.Add(Plugin.GetCardByName(card9));
            }
            else{return CardPool;}
            // Reached only when none of the nine names was "none", which gives a pool of nine
            // cards.
            return CardPool;
        }
    }
}
