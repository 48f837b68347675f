/*
 * Plans a non-solo Big Trouble scheme with eight twists, half the bystanders, and a note to add
 * ten cards to the Villain Deck.
 */
using LegendaryRandomizer.Service.Models;

namespace LegendaryRandomizer.Service.Domain.Schemes
{
	public class SchemeKillUncleChu : Scheme
	{
		public SchemeKillUncleChu()
		{
			Solo = false;
			SchemeName = "Kill Uncle Chu";
			Expansion = LegendarySet.BigTrouble;
		}

		public override void PlanScheme()
		{
			gameSettings.SchemeTwists = 8;
			// Integer division rounds down, so 5 bystanders become 2 and 1 becomes 0.
			gameSettings.Bystanders = gameSettings.Bystanders / 2;
            gameSettings.SpecialVillainDeck.Add("Shuffle 10 Uncle Chu cards into the Villain Deck");

            gameSettings.SchemeName = SchemeName;
            gameSettings.SchemeExpansion = Expansion;
		}
	}
}
