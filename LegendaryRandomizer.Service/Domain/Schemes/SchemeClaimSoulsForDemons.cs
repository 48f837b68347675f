/*
 * Sets up a Solo-flagged eight-twist scheme from the DoctorStrange set, writing only its twists,
 * name and set into the settings.
 */
using LegendaryRandomizer.Service.Models;

namespace LegendaryRandomizer.Service.Domain.Schemes
{
    public class SchemeClaimSoulsForDemons : Scheme
    {
        public SchemeClaimSoulsForDemons()
        {
            Solo = true;
            SchemeName = "Claim Souls for Demons";
            Expansion = LegendarySet.DoctorStrange;
        }

        public override void PlanScheme()
        {
            gameSettings.SchemeTwists = 8;
            gameSettings.SchemeName = SchemeName;
            gameSettings.SchemeExpansion = Expansion;
        }
    }
}
