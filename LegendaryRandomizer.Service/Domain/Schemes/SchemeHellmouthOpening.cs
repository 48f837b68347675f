/*
 * Sets up Hellmouth Opening from the Buffy set, marked Solo; PlanScheme only writes 8 twists and
 * the scheme's name and set into the shared gameSettings.
 */
using LegendaryRandomizer.Service.Models;

namespace LegendaryRandomizer.Service.Domain.Schemes
{
    public class SchemeHellmouthOpening : Scheme
    {
        public SchemeHellmouthOpening()
        {
            this.Solo = true;
            this.SchemeName = "Hellmouth Opening";
            this.Expansion = LegendarySet.Buffy;
        }

        public override void PlanScheme()
        {
            this.gameSettings.SchemeTwists = 8;
            this.gameSettings.SchemeName = this.SchemeName;
            this.gameSettings.SchemeExpansion = this.Expansion;
        }
    }
}
