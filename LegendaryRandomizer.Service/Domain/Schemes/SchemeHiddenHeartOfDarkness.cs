/*
 * Sets up Hidden Heart of Darkness from Noir, marked Solo. PlanScheme writes 8 twists, adds a
 * villain deck note that shuffles the Mastermind Tactics in as Villains, and records the scheme's
 * name and set.
 */
using LegendaryRandomizer.Service.Models;

namespace LegendaryRandomizer.Service.Domain.Schemes
{
    public class SchemeHiddenHeartOfDarkness : Scheme
    {
        public SchemeHiddenHeartOfDarkness()
        {
            this.Solo = true;
            this.SchemeName = "Hidden Heart of Darkness";
            this.Expansion = LegendarySet.Noir;
        }

        public override void PlanScheme()
        {
            this.gameSettings.SchemeTwists = 8;
            this.gameSettings.SpecialVillainDeck.Add("Shuffle the Mastermind Tactics into the Villain Deck as Villains");
            this.gameSettings.SchemeName = this.SchemeName;
            this.gameSettings.SchemeExpansion = this.Expansion;
        }
    }
}
