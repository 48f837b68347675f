/*
 * Sets up a Solo-flagged eleven-twist scheme from the DoctorStrange set that adds one villain
 * group to the incoming count, so 2 groups become 3.
 */
using LegendaryRandomizer.Service.Models;

namespace LegendaryRandomizer.Service.Domain.Schemes
{
    public class SchemeCursedPagesDarkholdTome : Scheme
    {
        public SchemeCursedPagesDarkholdTome()
        {
            Solo = true;
            SchemeName = "Cursed Pages of the Darkhold Tome";
            Expansion = LegendarySet.DoctorStrange;
        }

        public override void PlanScheme()
        {
            gameSettings.SchemeTwists = 11;
            gameSettings.VillianGroups += 1;
            gameSettings.SchemeName = SchemeName;
            gameSettings.SchemeExpansion = Expansion;
        }
    }
}
