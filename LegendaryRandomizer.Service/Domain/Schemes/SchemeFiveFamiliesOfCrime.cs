/*
 * Sets up Five Families of Crime from Noir, marked Solo. PlanScheme writes 8 twists and adds a
 * villain deck note splitting the deck over five city spaces. It adds two villain groups to the
 * current count and records the name and set.
 */
using LegendaryRandomizer.Service.Models;

namespace LegendaryRandomizer.Service.Domain.Schemes
{
    public class SchemeFiveFamiliesOfCrime : Scheme
    {
        public SchemeFiveFamiliesOfCrime()
        {
            this.Solo = true;
            this.SchemeName = "Five Families of Crime";
            this.Expansion = LegendarySet.Noir;
        }

        public override void PlanScheme()
        {
            this.gameSettings.SchemeTwists = 8;
            this.gameSettings.SpecialVillainDeck.Add("Split the Villain Deck inot 5 Shuffled Decks, one above each city space");
            this.gameSettings.VillianGroups += 2;
            this.gameSettings.SchemeName = this.SchemeName;
            this.gameSettings.SchemeExpansion = this.Expansion;
        }
    }
}
