/*
 * Sets up a Solo-flagged Plot with eight twists, adds one setup note about the Thor Adversary, and
 * marks the settings as a Plot.
 */
using LegendaryRandomizer.Service.Models;

namespace LegendaryRandomizer.Service.Domain.Schemes
{
    public class PlotCrownThor : Scheme
    {
        public PlotCrownThor()
        {
            Solo = true;
            Plot = true;
            SchemeName = "Crown Thor King of Asgard";
            Expansion = LegendarySet.Villains;
        }

        public override void PlanScheme()
        {
            gameSettings.SpecialSetup.Add($"Put the Thor Adversary next to this Plot.");

            gameSettings.SchemeTwists = 8;
            gameSettings.SchemeName = SchemeName;
            gameSettings.SchemeExpansion = Expansion;
            // Copies the constructor's Plot flag, which is always true in this class.
            gameSettings.IsPlot = Plot;
        }
    }
}
