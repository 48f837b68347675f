/*
 * Sets up a Solo-flagged five-twist scheme that adds one villain group only in a single-player
 * game.
 */
using LegendaryRandomizer.Service.Models;

namespace LegendaryRandomizer.Service.Domain.Schemes
{
    public class SchemeCrushThem : Scheme
    {
        public SchemeCrushThem()
        {
            Solo = true;
            SchemeName = "Crush Them With My Bare Hands";
            Expansion = LegendarySet.SecretWarsVol1;
        }

        public override void PlanScheme()
        {
            gameSettings.SchemeTwists = 5;
            gameSettings.SchemeName = SchemeName;
            gameSettings.SchemeExpansion = Expansion;

            // Only exactly one player adds the group; 0 or 2 and more leave the count as it is.
            if (gameSettings.NumberPlayers == 1)
            {
                gameSettings.VillianGroups += 1;
            }
        }
    }
}
