/*
 * Sets up Invade The Daily Bugle News HQ from Paint the Town Red, marked Solo. PlanScheme writes 8
 * twists, sets HenchmenHeroes to 1 with HenchmentHeroesLimit at 6, and records the scheme's name
 * and set in gameSettings.
 */
using LegendaryRandomizer.Service.Models;

namespace LegendaryRandomizer.Service.Domain.Schemes
{
    public class SchemeDailyBugle : Scheme
    {
        public SchemeDailyBugle()
        {
            this.Solo = true;
            this.SchemeName = "Invade The Daily Bugle News HQ";
            this.Expansion = LegendarySet.PaintTownRed;
        }

        public override void PlanScheme()
        {
            this.gameSettings.SchemeTwists = 8;
            this.gameSettings.HenchmenHeroes = 1;
            this.gameSettings.HenchmentHeroesLimit = 6;
            this.gameSettings.SchemeName = this.SchemeName;
            this.gameSettings.SchemeExpansion = this.Expansion;
        }
    }
}
