/*
 * Sets up a Solo-flagged Plot with eight twists whose Bindings stack grows with the player count.
 * The stack size is recorded as a setup note.
 */
using LegendaryRandomizer.Service.Models;

namespace LegendaryRandomizer.Service.Domain.Schemes
{
    public class PlotMegavaultPrison : Scheme
    {
        public PlotMegavaultPrison()
        {
            Solo = true;
            Plot = true;
            SchemeName = "Build an Underground Megavault Prison";
            Expansion = LegendarySet.Villains;
        }
        public override void PlanScheme()
        {
            // Five Bindings per player, so 1 player gives 5 and 4 players give 20.
            int bindings = gameSettings.NumberPlayers * 5;

            gameSettings.SpecialSetup.Add($"The Bindings stack has {bindings} cards.");

            gameSettings.SchemeTwists = 8;
            gameSettings.SchemeName = SchemeName;
            gameSettings.SchemeExpansion = Expansion;
            gameSettings.IsPlot = Plot;
        }
    }
}
