/*
 * Sets up a Solo-flagged five-twist mission scheme that names one mission group to always use.
 */
using LegendaryRandomizer.Service.Models;

namespace LegendaryRandomizer.Service.Domain.Schemes
{
    public class SchemeCasinoRoyale : Scheme
    {
        public SchemeCasinoRoyale()
        {
            Solo = true;
            SchemeName = "Win The Casino Royale Tournament";
            Expansion = LegendarySet.Bond;
        }

        public override void PlanScheme()
        {
            gameSettings.SchemeTwists = 5;
            // Overwrites any mission group name already stored in the settings.
            gameSettings.AlwaysUseMissionGroup = "Casino Royale Tournament";
            gameSettings.MissionSetup = true;
            gameSettings.SchemeName = SchemeName;
            gameSettings.SchemeExpansion = Expansion;
        }
    }
}
