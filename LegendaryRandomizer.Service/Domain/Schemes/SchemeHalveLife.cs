/*
 * Sets up Halve All Life In The Universe from Infinity Saga, marked AdvancedSolo; PlanScheme only
 * writes 5 twists and the scheme's name and set into gameSettings.
 */
using LegendaryRandomizer.Service.Models;

namespace LegendaryRandomizer.Service.Domain.Schemes
{
    public class SchemeHalveLife : Scheme
    {
        public SchemeHalveLife()
        {
            this.AdvancedSolo = true;
            this.SchemeName = "Halve All Life In The Universe";
            this.Expansion = LegendarySet.InfinitySaga;
        }

        public override void PlanScheme()
        {
            this.gameSettings.SchemeTwists = 5;
            this.gameSettings.SchemeName = this.SchemeName;
            this.gameSettings.SchemeExpansion = this.Expansion;
        }
    }
}
