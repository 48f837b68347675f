/*
 * Sets up Portals to the Dark Dimension from the core set, marked Solo; the constructor also sets
 * Phase1Replaced, and PlanScheme writes 7 twists and the scheme's name and set into gameSettings.
 */
using LegendaryRandomizer.Service.Models;

namespace LegendaryRandomizer.Service.Domain.Schemes
{
    public class SchemeDarkPortal : Scheme
    {
        public SchemeDarkPortal()
        {
            this.Solo = true;
            this.SchemeName = "Portals to the Dark Dimension";
            this.Expansion = LegendarySet.Core;
            this.Phase1Replaced = true;
        }

        public override void PlanScheme()
        {
            this.gameSettings.SchemeTwists = 7;
            this.gameSettings.SchemeName = this.SchemeName;
            this.gameSettings.SchemeExpansion = this.Expansion;
        }
    }
}
