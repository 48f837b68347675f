/*
 * Sets up a Solo-flagged Plot with eight twists and a setup note for a fixed stack of Bystanders,
 * then marks the settings as a Plot.
 */
using LegendaryRandomizer.Service.Models;

namespace LegendaryRandomizer.Service.Domain.Schemes
{
    public class PlotInfiltrateLair : Scheme
    {
        public PlotInfiltrateLair()
        {
            Solo = true;
            Plot = true;
            SchemeName = "Infiltrate the Lair with Spies";
            Expansion = LegendarySet.Villains;
        }

        public override void PlanScheme()
        {
            // The note always asks for 21 Bystanders whatever the player count, and
            // gameSettings.Bystanders itself is not changed.
            gameSettings.SpecialSetup.Add($"Stack 21 Bystanders next to this Plot as \"Infiltrating Spies.\"");

            gameSettings.SchemeTwists = 8;
            gameSettings.SchemeName = SchemeName;
            gameSettings.SchemeExpansion = Expansion;
            gameSettings.IsPlot = Plot;
        }
    }
}
