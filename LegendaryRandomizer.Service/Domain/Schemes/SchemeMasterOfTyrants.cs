/*
 * Plans a solo Secret Wars Volume 1 scheme with eight twists. It calls for three mastermind
 * villains and adds a note to shuffle their tactic cards into the Villain Deck.
 */
using LegendaryRandomizer.Service.Models;

namespace LegendaryRandomizer.Service.Domain.Schemes
{
	public class SchemeMasterOfTyrants : Scheme
	{
		public SchemeMasterOfTyrants()
		{
			Solo = true;
			SchemeName = "Master of Tyrants";
			Expansion = LegendarySet.SecretWarsVol1;
		}

		public override void PlanScheme()
		{
			gameSettings.SchemeTwists = 8;

            gameSettings.SchemeName = SchemeName;
            gameSettings.SchemeExpansion = Expansion;
			gameSettings.MastermindVillains = 3;
			gameSettings.SpecialVillainDeck.Add("Shuffle the 12 Tactic Cards of the 3 Masterminds listed under 'Tyrant Villains' into the Villain Deck");

		}
	}
}
