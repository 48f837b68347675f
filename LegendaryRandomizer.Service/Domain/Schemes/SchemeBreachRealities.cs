/*
 * Sets up a Solo-flagged scheme whose twist count is twice the villain group count. It first
 * forces three groups when fewer than three heroes are set.
 */
using LegendaryRandomizer.Service.Models;

namespace LegendaryRandomizer.Service.Domain.Schemes
{
    public class SchemeBreachRealities : Scheme
    {
        public SchemeBreachRealities()
        {
            Solo = true;
            SchemeName = "Breach the Nexus of All Realities";
            Expansion = LegendarySet.WhatIf;
        }

        public override void PlanScheme()
        {
            // With NumberHeroes at 2, groups become 3 and twists 6. With 3 or more heroes, an
            // incoming 4 groups gives 8 twists.
            if (gameSettings.NumberHeroes < 3)
            {
                gameSettings.VillianGroups = 3;
            }

            // This must come after the group adjustment above so that the twists match the final
            // group count.
            gameSettings.SchemeTwists = 2 * gameSettings.VillianGroups;

            gameSettings.SpecialVillainDeck.Add($"Stack each Villain Group separately face down as its own 'Reality' - refer to Scheme card for further instructions.");

            gameSettings.SchemeName = SchemeName;
            gameSettings.SchemeExpansion = Expansion;
        }
    }
}
