/*
 * Sets up Expand Drug Empire from the Bond expansion, marked Solo. PlanScheme writes 5 twists,
 * turns on mission setup, forces the mission group with the scheme's own name, and records the
 * scheme's name and set.
 */
using LegendaryRandomizer.Service.Models;

namespace LegendaryRandomizer.Service.Domain.Schemes
{
    public class SchemeExpandDrugEmpire : Scheme
    {
        public SchemeExpandDrugEmpire()
        {
            this.Solo = true;
            this.SchemeName = "Expand Drug Empire";
            this.Expansion = LegendarySet.BondExpansion;
        }

        public override void PlanScheme()
        {
            this.gameSettings.SchemeTwists = 5;
            this.gameSettings.AlwaysUseMissionGroup = "Expand Drug Empire";
            this.gameSettings.MissionSetup = true;
            this.gameSettings.SchemeName = this.SchemeName;
            this.gameSettings.SchemeExpansion = this.Expansion;
        }
    }
}
