/*
 * Sets up a Solo-flagged seven-twist scheme from the BlackWidow set, writing only its twists, name
 * and set into the settings.
 */
using LegendaryRandomizer.Service.Models;

namespace LegendaryRandomizer.Service.Domain.Schemes
{
    public class SchemeCorruptSpyAgencies : Scheme
    {
        public SchemeCorruptSpyAgencies()
        {
            Solo = true;
            SchemeName = "Corrupt The Spy Agencies";
            Expansion = LegendarySet.BlackWidow;
        }

        public override void PlanScheme()
        {
            gameSettings.SchemeTwists = 7;
            gameSettings.SchemeName = SchemeName;
            gameSettings.SchemeExpansion = Expansion;
        }
    }
}
