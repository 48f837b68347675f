/*
 * Sets up a Solo-flagged seven-twist scheme that adds one villain group to the incoming count, so
 * 2 groups become 3.
 */
using LegendaryRandomizer.Service.Models;

namespace LegendaryRandomizer.Service.Domain.Schemes
{
    public class SchemeChangeWWII : Scheme
    {
        public SchemeChangeWWII()
        {
            Solo = true;
            SchemeName = "Change the Outcome of WWII";
            Expansion = LegendarySet.CaptainAmerica;
        }

        public override void PlanScheme()
        {
            gameSettings.SchemeTwists = 7;
            gameSettings.VillianGroups += 1;
            gameSettings.SchemeName = SchemeName;
            gameSettings.SchemeExpansion = Expansion;
        }
    }
}
