/*
 * Sets up a Plot with both Solo and AdvancedSolo set to false, and records a Betrayal Deck sized
 * from the player count as a setup note.
 */
using LegendaryRandomizer.Service.Models;

namespace LegendaryRandomizer.Service.Domain.Schemes
{
    public class PlotTheTraitor : Scheme
    {
        public PlotTheTraitor()
        {
            Solo = false;
            AdvancedSolo = false;
            Plot = true;
            SchemeName = "The Traitor";
            Expansion = LegendarySet.FearItself;
        }

        public override void PlanScheme()
        {
            // Three Bindings per player, so 2 players give 6. The note adds a 9th twist on top of
            // the 8 set below.
            int bindings = gameSettings.NumberPlayers * 3;
            gameSettings.SpecialSetup.Add($"Shuffle a 'Betrayal Deck' of {bindings} Bindings and a 9th Twist.");
            gameSettings.SchemeTwists = 8;
            gameSettings.SchemeName = SchemeName;
            gameSettings.SchemeExpansion = Expansion;
            gameSettings.IsPlot = Plot;
        }
    }
}
