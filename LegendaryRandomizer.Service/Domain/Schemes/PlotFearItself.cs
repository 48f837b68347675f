/*
 * Sets up a Solo-flagged Plot from the FearItself set with ten twists, more than the eight most
 * Plots here use, plus a note on the starting Fear Level.
 */
using LegendaryRandomizer.Service.Models;

namespace LegendaryRandomizer.Service.Domain.Schemes
{
    public class PlotFearItself : Scheme
    {
        public PlotFearItself()
        {
            Solo = true;
            Plot = true;
            SchemeName = "Fear Itself";
            Expansion = LegendarySet.FearItself;
        }

        public override void PlanScheme()
        {
            // The Fear Level of 8 exists only in this note; the twist count set next is 10.
            gameSettings.SpecialSetup.Add($"The number of Allies in the Lair is equal to the Fear Level, which starts at 8.");
            gameSettings.SchemeTwists = 10;
            gameSettings.SchemeName = SchemeName;
            gameSettings.SchemeExpansion = Expansion;
            gameSettings.IsPlot = Plot;
        }
    }
}
