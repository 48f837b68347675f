/*
 * Sets up Ferry Disaster from Homecoming, marked Solo; PlanScheme writes 9 twists and the scheme's
 * name and set, then adds a setup note that turns the bystander stack into the Ferry.
 */
using LegendaryRandomizer.Service.Models;

namespace LegendaryRandomizer.Service.Domain.Schemes
{
    public class SchemeFerryDisaster : Scheme
    {
        public SchemeFerryDisaster()
        {
            this.Solo = true;
            this.SchemeName = "Ferry Disaster";
            this.Expansion = LegendarySet.Homecoming;
        }

        public override void PlanScheme()
        {
            this.gameSettings.SchemeTwists = 9;
            this.gameSettings.SchemeName = this.SchemeName;
            this.gameSettings.SchemeExpansion = this.Expansion;
            this.gameSettings.SpecialSetup.Add("Put the Bystander Stack above the Sewers as the 'Ferry'");
        }
    }
}
