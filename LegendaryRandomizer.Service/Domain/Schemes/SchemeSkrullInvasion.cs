/*
 * Defines a Core scheme flagged Phase1Replaced; planning sets eight twists and six heroes and
 * requires the Skrulls villains.
 */
using LegendaryRandomizer.Service.Models;

namespace LegendaryRandomizer.Service.Domain.Schemes
{
	public class SchemeSkrullInvasion : Scheme
	{


		public SchemeSkrullInvasion()
		{

			Solo = true;

			SchemeName = "Secret Invasion of the Skrull Shapeshifters";
			Expansion = LegendarySet.Core;
			Phase1Replaced = true;
		}

		public override void PlanScheme()
		{
			gameSettings.SchemeTwists = 8;

			gameSettings.HeroCount = 6;

			// The deck change is instruction text only, and HeroCount above is set to six outright
			// rather than adjusted.
			gameSettings.SpecialVillainDeck.Add("Shuffle 12 Random Heroes from the Hero Deck into the Villian Deck");
			gameSettings.RequiredVillians.Add("Skrulls");

			gameSettings.SchemeName = this.SchemeName;
			gameSettings.SchemeExpansion = Expansion;

		}


	}
}
