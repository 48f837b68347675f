/*
 * Sets up a Solo-flagged eight-twist scheme that requires the Maggia Goons group and sets the
 * henchmen limit to zero.
 */
using LegendaryRandomizer.Service.Models;

namespace LegendaryRandomizer.Service.Domain.Schemes
{
    public class SchemeCrimeWave : Scheme
    {
        public SchemeCrimeWave()
        {
            Solo = true;
            SchemeName = "Organized Crime Wave";
            Expansion = LegendarySet.DarkCity;
        }

        public override void PlanScheme()
        {
            gameSettings.SchemeTwists = 8;
            gameSettings.SchemeName = SchemeName;
            gameSettings.SchemeExpansion = Expansion;
            gameSettings.RequiredVillians.Add("Maggia Goons");
            // Replaces any earlier henchmen limit.
            gameSettings.HenchmentLimit = 0;
        }
    }
}
