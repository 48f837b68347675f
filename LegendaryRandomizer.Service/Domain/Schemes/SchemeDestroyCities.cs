/*
 * Sets up Destroy the Cities of Earth! from the Phase 1 set, marked Solo; PlanScheme writes 8
 * twists, sets the bystander count to 12, and records the scheme's name and set.
 */
using LegendaryRandomizer.Service.Models;

namespace LegendaryRandomizer.Service.Domain.Schemes
{
    public class SchemeDestroyCities : Scheme
    {
        public SchemeDestroyCities()
        {
            this.Solo = true;
            this.SchemeName = "Destroy the Cities of Earth!";
            this.Expansion = LegendarySet.Phase1;
        }

        public override void PlanScheme()
        {
            this.gameSettings.SchemeTwists = 8;
            this.gameSettings.Bystanders = 12;
            this.gameSettings.SchemeName = this.SchemeName;
            this.gameSettings.SchemeExpansion = this.Expansion;
        }
    }
}
