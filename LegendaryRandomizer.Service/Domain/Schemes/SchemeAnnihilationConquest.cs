/*
 * Sets up a Solo-flagged eleven-twist scheme from the Cosmos set that adds one hero to the
 * incoming count.
 */
using LegendaryRandomizer.Service.Models;

namespace LegendaryRandomizer.Service.Domain.Schemes
{
    public class SchemeAnnihilationConquest : Scheme
    {
        public SchemeAnnihilationConquest()
        {
            Solo = true;
            SchemeName = "Annihilation: Conquest";
            Expansion = LegendarySet.Cosmos;
        }

        public override void PlanScheme()
        {
            gameSettings.SchemeTwists = 11;
            // The increase is relative to the current value, so calling PlanScheme twice adds two
            // heroes.
            gameSettings.HeroCount += 1;
            gameSettings.SchemeName = SchemeName;
            gameSettings.SchemeExpansion = Expansion;
        }
    }
}
