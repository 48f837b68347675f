/*
 * Sets up Earthquake Drains The Ocean from Revelations, marked Solo. PlanScheme writes 11 twists,
 * adds one villain group on top of the current count, and records the scheme's name and set.
 */
using LegendaryRandomizer.Service.Models;

namespace LegendaryRandomizer.Service.Domain.Schemes
{
    public class SchemeEarthquakeDrainsOcean : Scheme
    {
        public SchemeEarthquakeDrainsOcean()
        {
            this.Solo = true;
            this.SchemeName = "Earthquake Drains The Ocean";
            this.Expansion = LegendarySet.Revelations;
        }

        public override void PlanScheme()
        {
            this.gameSettings.SchemeTwists = 11;
            this.gameSettings.VillianGroups += 1;
            this.gameSettings.SchemeName = this.SchemeName;
            this.gameSettings.SchemeExpansion = this.Expansion;
        }
    }
}
