/*
 * Sets up a Solo-flagged Plot with eight twists and a fixed Bystander stack described in a setup
 * note, then marks the settings as a Plot.
 */
using LegendaryRandomizer.Service.Models;

namespace LegendaryRandomizer.Service.Domain.Schemes
{
    public class PlotGraduationXAcademy : Scheme
    {
        public PlotGraduationXAcademy()
        {
            Solo = true;
            Plot = true;
            SchemeName = "Graduation at Xavier's X-Academy";
            Expansion = LegendarySet.Villains;
        }

        public override void PlanScheme()
        {
            // The 8 is fixed text and does not scale with player count. The
            // gameSettings.Bystanders value is left untouched.
            gameSettings.SpecialSetup.Add($"Stack 8 Bystanders next to this Plot as \"Young Mutants.\"");
            gameSettings.SchemeTwists = 8;
            gameSettings.SchemeName = SchemeName;
            gameSettings.SchemeExpansion = Expansion;
            gameSettings.IsPlot = Plot;
        }
    }
}
