/*
 * Sets up Massive Earthquake Generator from Dark City, marked Solo; PlanScheme only writes 8
 * twists and the scheme's name and set into the shared gameSettings.
 */
using LegendaryRandomizer.Service.Models;

namespace LegendaryRandomizer.Service.Domain.Schemes
{
    public class SchemeEarthquake : Scheme
    {
        public SchemeEarthquake()
        {
            this.Solo = true;
            this.SchemeName = "Massive Earthquake Generator";
            this.Expansion = LegendarySet.DarkCity;
        }

        public override void PlanScheme()
        {
            this.gameSettings.SchemeTwists = 8;
            this.gameSettings.SchemeName = this.SchemeName;
            this.gameSettings.SchemeExpansion = this.Expansion;
        }
    }
}
