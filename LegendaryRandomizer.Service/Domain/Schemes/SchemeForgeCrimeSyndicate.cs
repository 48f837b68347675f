/*
 * Sets up Forge Crime Syndicate from Big Trouble, with Solo explicitly false; PlanScheme only
 * writes 8 twists and the scheme's name and set into the shared gameSettings.
 */
using LegendaryRandomizer.Service.Models;

namespace LegendaryRandomizer.Service.Domain.Schemes
{
    public class SchemeForgeCrimeSyndicate : Scheme
    {
        public SchemeForgeCrimeSyndicate()
        {
            this.Solo = false;
            this.SchemeName = "Forge Crime Syndicate";
            this.Expansion = LegendarySet.BigTrouble;
        }

        public override void PlanScheme()
        {
            this.gameSettings.SchemeTwists = 8;
            this.gameSettings.SchemeName = this.SchemeName;
            this.gameSettings.SchemeExpansion = this.Expansion;
        }
    }
}
