/*
 * Sets up a Solo-flagged eight-twist scheme from the Phase1 set that adds one henchmen group to
 * the count already in the settings.
 */
using LegendaryRandomizer.Service.Models;

namespace LegendaryRandomizer.Service.Domain.Schemes
{
    public class SchemeAsgardUnderSiege : Scheme
    {
        public SchemeAsgardUnderSiege()
        {
            Solo = true;
            SchemeName = "Asgard Under Siege";
            Expansion = LegendarySet.Phase1;
        }

        public override void PlanScheme()
        {
            gameSettings.SchemeTwists = 8;
            // Adds to the current value, so 1 group becomes 2.
            gameSettings.HenchmenGroups += 1;
            gameSettings.SchemeName = SchemeName;
            gameSettings.SchemeExpansion = Expansion;
        }
    }
}
