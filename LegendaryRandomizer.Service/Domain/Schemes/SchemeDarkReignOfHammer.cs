/*
 * Sets up Dark Reign of H.A.M.M.E.R. Officers from Civil War. The constructor sets AdvancedSolo,
 * not Solo, and PlanScheme writes 7 twists and the scheme's name and set into gameSettings.
 */
using LegendaryRandomizer.Service.Models;

namespace LegendaryRandomizer.Service.Domain.Schemes
{
    public class SchemeDarkReignOfHammer : Scheme
    {
        public SchemeDarkReignOfHammer()
        {
            this.AdvancedSolo = true;
            this.SchemeName = "Dark Reign of H.A.M.M.E.R. Officers";
            this.Expansion = LegendarySet.CivilWar;
        }

        public override void PlanScheme()
        {
            this.gameSettings.SchemeTwists = 7;
            this.gameSettings.SchemeName = this.SchemeName;
            this.gameSettings.SchemeExpansion = this.Expansion;
        }
    }
}
