/*
 * Sets up a Solo-flagged eleven-twist scheme from the NewMutants set, writing only its twists,
 * name and set into the settings.
 */
using LegendaryRandomizer.Service.Models;

namespace LegendaryRandomizer.Service.Domain.Schemes
{
    public class SchemeCrashMoon : Scheme
    {
        public SchemeCrashMoon()
        {
            Solo = true;
            SchemeName = "Crash The Moon Into The Sun";
            Expansion = LegendarySet.NewMutants;
        }

        public override void PlanScheme()
        {
            gameSettings.SchemeTwists = 11;
            gameSettings.SchemeName = SchemeName;
            gameSettings.SchemeExpansion = Expansion;
        }
    }
}
