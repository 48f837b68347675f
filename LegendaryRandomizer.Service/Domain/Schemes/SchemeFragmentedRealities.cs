/*
 * Sets up Fragmented Realities from Secret Wars Volume 1, marked Solo. It adds one villain group
 * and a setup note for per-player villain decks.
 */
using LegendaryRandomizer.Service.Models;

namespace LegendaryRandomizer.Service.Domain.Schemes
{
    public class SchemeFragmentedRealities : Scheme
    {
        public SchemeFragmentedRealities()
        {
            this.Solo = true;
            this.SchemeName = "Fragmented Realities";
            this.Expansion = LegendarySet.SecretWarsVol1;
        }

        public override void PlanScheme()
        {
            // Twists are set to 0 because the setup note shuffles 2 into each player's deck
            // instead, which gives 8 for 4 players.
            this.gameSettings.SchemeTwists = 0;
            this.gameSettings.SchemeName = this.SchemeName;
            this.gameSettings.SchemeExpansion = this.Expansion;
            this.gameSettings.VillianGroups += 1;
            this.gameSettings.SpecialSetup.Add("Shuffle the Villain Deck, then split it as evenly as possible into a Villain Deck for each Player.  Then, shuffle 2 Twists into each player's Villain Deck.");
        }
    }
}
