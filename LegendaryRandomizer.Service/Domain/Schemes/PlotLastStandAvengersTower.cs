/*
 * Sets up a Solo-flagged Plot from the FearItself set with six twists and no extra setup notes,
 * then marks the settings as a Plot.
 */
using LegendaryRandomizer.Service.Models;

namespace LegendaryRandomizer.Service.Domain.Schemes
{
    public class PlotLastStandAvengersTower : Scheme
    {
        public PlotLastStandAvengersTower()
        {
            Solo = true;
            Plot = true;
            SchemeName = "Last Stand at Avengers Tower";
            Expansion = LegendarySet.FearItself;
        }

        public override void PlanScheme()
        {
            // Six twists, fewer than the eight that most Plots here use.
            gameSettings.SchemeTwists = 6;
            gameSettings.SchemeName = SchemeName;
            gameSettings.SchemeExpansion = Expansion;
            gameSettings.IsPlot = Plot;
        }
    }
}
