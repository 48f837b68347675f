/*
 * Sets up a Solo-flagged eleven-twist scheme whose only extra is a setup note that fixes the Wound
 * stack at 30 cards.
 */
using LegendaryRandomizer.Service.Models;

namespace LegendaryRandomizer.Service.Domain.Schemes
{
    public class SchemeAntiMutantHatred : Scheme
    {
        public SchemeAntiMutantHatred()
        {
            Solo = true;
            SchemeName = "Anti-Mutant Hatred";
            Expansion = LegendarySet.XMen;
        }

        public override void PlanScheme()
        {
            gameSettings.SchemeTwists = 11;
            // The 30 does not depend on the player count.
            gameSettings.SpecialSetup.Add($"The Wound stack has 30 cards.");
            gameSettings.SchemeName = SchemeName;
            gameSettings.SchemeExpansion = Expansion;
        }
    }
}
