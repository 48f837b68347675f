/*
 * Sets up Enforce Villainous Hierarchy from Big Trouble, with Solo explicitly false; PlanScheme
 * writes 8 twists, asks for the Enforcer deck to be added, and records the scheme's name and set.
 */
using LegendaryRandomizer.Service.Models;

namespace LegendaryRandomizer.Service.Domain.Schemes
{
    public class SchemeEnforceVillainousHierarchy : Scheme
    {
        public SchemeEnforceVillainousHierarchy()
        {
            this.Solo = false;
            this.SchemeName = "Enforce Villainous Hierarchy";
            this.Expansion = LegendarySet.BigTrouble;
        }

        public override void PlanScheme()
        {
            this.gameSettings.SchemeTwists = 8;
            this.gameSettings.AddEnforcerDeck = true;
            this.gameSettings.SchemeName = this.SchemeName;
            this.gameSettings.SchemeExpansion = this.Expansion;
        }
    }
}
