/*
 * Sets up Frame Heroes For Murder from Black Widow, marked Solo; PlanScheme writes 7 twists, sets
 * the hero count to 6, and records the scheme's name and set.
 */
using LegendaryRandomizer.Service.Models;

namespace LegendaryRandomizer.Service.Domain.Schemes
{
    public class SchemeFrameHeroesMurder : Scheme
    {
        public SchemeFrameHeroesMurder()
        {
            this.Solo = true;
            this.SchemeName = "Frame Heroes For Murder";
            this.Expansion = LegendarySet.BlackWidow;
        }

        public override void PlanScheme()
        {
            this.gameSettings.SchemeTwists = 7;
            this.gameSettings.HeroCount = 6;
            this.gameSettings.SchemeName = this.SchemeName;
            this.gameSettings.SchemeExpansion = this.Expansion;
        }
    }
}
