/*
 * Sets up Hail Hydra from the S.H.I.E.L.D. set, marked Solo; PlanScheme only writes 11 twists and
 * the scheme's name and set into the shared gameSettings.
 */
using LegendaryRandomizer.Service.Models;

namespace LegendaryRandomizer.Service.Domain.Schemes
{
    public class SchemeHailHydra : Scheme
    {
        public SchemeHailHydra()
        {
            this.Solo = true;
            this.SchemeName = "Hail Hydra";
            this.Expansion = LegendarySet.SHIELD;
        }

        public override void PlanScheme()
        {
            this.gameSettings.SchemeTwists = 11;
            this.gameSettings.SchemeName = this.SchemeName;
            this.gameSettings.SchemeExpansion = this.Expansion;
        }
    }
}
