/*
 * Builds a user-defined scheme whose name and twist count come from the constructor, and copies
 * them, together with the Custom set, onto the shared settings.
 */
using LegendaryRandomizer.Service.Models;

namespace LegendaryRandomizer.Service.Domain.Schemes
{
    public class CustomScheme : Scheme
    {
        public int SchemeTwists { get; set; }


        public CustomScheme(string schemeName, int twists)
        {
            Solo = true;
            SchemeName = schemeName;
            Expansion = LegendarySet.Custom;
            SchemeTwists = twists;
        }

        public override void PlanScheme()
        {
            // Passes the constructor's twist count through unchanged, with no range check.
            gameSettings.SchemeTwists = SchemeTwists;
            gameSettings.SchemeName = SchemeName;
            gameSettings.SchemeExpansion = Expansion;
        }
    }
}
