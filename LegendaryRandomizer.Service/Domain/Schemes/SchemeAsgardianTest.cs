/*
 * Sets up a Solo-flagged eleven-twist scheme from the Asgard set, writing only its twists, name
 * and set into the settings.
 */
using LegendaryRandomizer.Service.Models;

namespace LegendaryRandomizer.Service.Domain.Schemes
{
    public class SchemeAsgardianTest : Scheme
    {
        public SchemeAsgardianTest()
        {
            Solo = true;
            SchemeName = "Asgardian Test Of Worth";
            Expansion = LegendarySet.Asgard;
        }

        public override void PlanScheme()
        {
            gameSettings.SchemeTwists = 11;
            gameSettings.SchemeName = SchemeName;
            gameSettings.SchemeExpansion = Expansion;
        }
    }
}
