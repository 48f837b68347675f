/*
 * Sets up Escape an Imprisoning Dimension from the Ant-Man and Wasp set, marked Solo; PlanScheme
 * only writes 5 twists and the scheme's name and set into gameSettings.
 */
using LegendaryRandomizer.Service.Models;

namespace LegendaryRandomizer.Service.Domain.Schemes
{
    public class SchemeEscapeImprisoningDimension : Scheme
    {
        public SchemeEscapeImprisoningDimension()
        {
            this.Solo = true;
            this.SchemeName = "Escape an Imprisoning Dimension";
            this.Expansion = LegendarySet.AntManWasp;
        }

        public override void PlanScheme()
        {
            this.gameSettings.SchemeTwists = 5;
            this.gameSettings.SchemeName = this.SchemeName;
            this.gameSettings.SchemeExpansion = this.Expansion;
        }
    }
}
