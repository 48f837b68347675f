/*
 * Sets up a Solo-flagged Plot with eight twists and no extra notes, copying its name, set and Plot
 * flag onto the shared settings.
 */
using LegendaryRandomizer.Service.Models;

namespace LegendaryRandomizer.Service.Domain.Schemes
{
    public class PlotResurrectHeroes : Scheme
    {
        public PlotResurrectHeroes()
        {
            Solo = true;
            Plot = true;
            SchemeName = "Resurrect Heroes With Norn Stones";
            Expansion = LegendarySet.Villains;
        }

        public override void PlanScheme()
        {
            gameSettings.SchemeTwists = 8;
            gameSettings.SchemeName = SchemeName;
            gameSettings.SchemeExpansion = Expansion;
            // IsPlot is the only thing written here beyond the twists, name and set.
            gameSettings.IsPlot = Plot;
        }
    }
}
