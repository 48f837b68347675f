/*
 * Sets up Destroy The Nova Corps from Cosmos, marked Solo. PlanScheme writes 9 twists, requires a
 * Nova hero, adds the starting deck note, and records the name and set.
 */
using LegendaryRandomizer.Service.Models;

namespace LegendaryRandomizer.Service.Domain.Schemes
{
    public class SchemeDestroyNovaCorps : Scheme
    {
        public SchemeDestroyNovaCorps()
        {
            this.Solo = true;
            this.SchemeName = "Destroy The Nova Corps";
            this.Expansion = LegendarySet.Cosmos;
        }

        public override void PlanScheme()
        {
            this.gameSettings.SchemeTwists = 9;
            this.gameSettings.RequireNovaHero = true;
            // A 1-player game uses 5 heroes; other player counts keep the existing hero count.
            if (this.gameSettings.NumberPlayers == 1)
            {
                this.gameSettings.HeroCount = 5;
            }

            this.gameSettings.SpecialSetup.Add("Each Player's starting deck adds 2 Wounds, 1 SHIELD Officer, and a Nova card that costs 2.");
            this.gameSettings.SchemeName = this.SchemeName;
            this.gameSettings.SchemeExpansion = this.Expansion;
        }
    }
}
