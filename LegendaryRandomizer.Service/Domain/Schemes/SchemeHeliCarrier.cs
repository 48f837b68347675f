/*
 * Sets up Detonate the Helicarrier from Dark City, marked Solo; PlanScheme writes 8 twists, sets
 * the hero count to 6, and records the scheme's name and set.
 */
using LegendaryRandomizer.Service.Models;

namespace LegendaryRandomizer.Service.Domain.Schemes
{
    public class SchemeHeliCarrier : Scheme
    {
        public SchemeHeliCarrier()
        {
            this.Solo = true;
            this.SchemeName = "Detonate the Helicarrier";
            this.Expansion = LegendarySet.DarkCity;
        }

        public override void PlanScheme()
        {
            this.gameSettings.SchemeTwists = 8;
            this.gameSettings.HeroCount = 6;
            this.gameSettings.SchemeName = this.SchemeName;
            this.gameSettings.SchemeExpansion = this.Expansion;
        }
    }
}
