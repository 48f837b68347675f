/*
 * Sets up a Solo-flagged Plot whose Cop stack scales with the player count, and then takes the
 * Cops group out of the villains still on offer.
 */
using LegendaryRandomizer.Service.Models;

namespace LegendaryRandomizer.Service.Domain.Schemes
{
    public class PlotCageVillains : Scheme
    {
        public PlotCageVillains()
        {
            Solo = true;
            Plot = true;
            SchemeName = "Cage Villains in Power-Supressing Cells";
            Expansion = LegendarySet.Villains;
        }

        public override void PlanScheme()
        {
            // Two Cops per player, so 3 players give 6.
            var cops = gameSettings.NumberPlayers * 2;

            gameSettings.SpecialSetup.Add($"Stack {cops} Cops next to this Plot.");

            gameSettings.SchemeTwists = 8;
            gameSettings.SchemeName = SchemeName;
            gameSettings.SchemeExpansion = Expansion;
            gameSettings.IsPlot = Plot;

            // Find returns null when no group is named exactly "Cops". The guard then skips the
            // removal, and Remove drops only the first match.
            var copGroup = gameSettings.AvailableVillains.Find(v => v.Name == "Cops");

            if (copGroup != null)
            {

                gameSettings.AvailableVillains.Remove(copGroup);
            }
        }
    }
}
