/*
 * Sets up Worldwide Financial Meltdown from the Bond set, marked Solo. PlanScheme writes 5 twists,
 * turns on mission setup, forces the mission group with the scheme's own name, and records the
 * scheme's name and set.
 */
using LegendaryRandomizer.Service.Models;

namespace LegendaryRandomizer.Service.Domain.Schemes
{
    public class SchemeFinancialMeltdown : Scheme
    {
        public SchemeFinancialMeltdown()
        {
            this.Solo = true;
            this.SchemeName = "Worldwide Financial Meltdown";
            this.Expansion = LegendarySet.Bond;
        }

        public override void PlanScheme()
        {
            this.gameSettings.SchemeTwists = 5;
            this.gameSettings.AlwaysUseMissionGroup = "Worldwide Financial Meltdown";
            this.gameSettings.MissionSetup = true;
            this.gameSettings.SchemeName = this.SchemeName;
            this.gameSettings.SchemeExpansion = this.Expansion;
        }
    }
}
