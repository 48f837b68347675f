/*
 * Sets up a Solo-flagged eleven-twist scheme that adds one hero when exactly four or five players
 * are set.
 */
using LegendaryRandomizer.Service.Models;

namespace LegendaryRandomizer.Service.Domain.Schemes
{
    public class SchemeAgeOfUltron : Scheme
    {
        public SchemeAgeOfUltron()
        {
            Solo = true;
            SchemeName = "Age Of Ultron";
            Expansion = LegendarySet.AntMan;
        }

        public override void PlanScheme()
        {
            gameSettings.SchemeTwists = 11;
            // Adds to the current HeroCount, so 5 becomes 6. Any other player count leaves it
            // alone.
            if (gameSettings.NumberPlayers == 4 || gameSettings.NumberPlayers == 5)
            {
                gameSettings.HeroCount += 1;
            }
            gameSettings.SchemeName = SchemeName;
            gameSettings.SchemeExpansion = Expansion;
        }
    }
}
