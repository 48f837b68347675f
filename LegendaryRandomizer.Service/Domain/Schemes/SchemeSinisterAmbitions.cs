/*
 * Defines a SecretWarsVol2 scheme marked Solo; planning sets six twists and copies its name and
 * expansion into gameSettings.
 */
using LegendaryRandomizer.Service.Models;

namespace LegendaryRandomizer.Service.Domain.Schemes
{

	public class SchemeSinisterAmbitions : Scheme
	{
		public SchemeSinisterAmbitions()
		{

			Solo = true;

			SchemeName = "Sinister Ambitions";
			Expansion = LegendarySet.SecretWarsVol2;
		}

		public override void PlanScheme()
		{
			gameSettings.SchemeTwists = 6;

			// Changes to the villain deck are added as plain instruction text, not as card data.
			gameSettings.SpecialVillainDeck.Add("Add 10 Random Ambition cards to the Villain Deck");

			gameSettings.SchemeName = this.SchemeName;
			gameSettings.SchemeExpansion = Expansion;

		}

	}
}
