/*
 * Sets up a Solo-flagged Plot with eight twists and a setup note naming the card stacks it needs,
 * then marks the settings as a Plot.
 */
using LegendaryRandomizer.Service.Models;

namespace LegendaryRandomizer.Service.Domain.Schemes
{
    public class PlotCrushHYDRA : Scheme
    {
        public PlotCrushHYDRA()
        {
            Solo = true;
            Plot = true;
            SchemeName = "Crush HYDRA";
            Expansion = LegendarySet.Villains;
        }

        public override void PlanScheme()
        {
            // This is only a text note; no villain or hero list is changed for these stacks.
            gameSettings.SpecialSetup.Add($"Requires New Recruits and Madame HYDRA card stacks.");

            gameSettings.SchemeTwists = 8;
            gameSettings.SchemeName = SchemeName;
            gameSettings.SchemeExpansion = Expansion;
            gameSettings.IsPlot = Plot;
        }
    }
}
