/*
 * Defines a BlackWidow scheme marked Solo; its twist count falls as the number of players rises,
 * and it adds a villain deck instruction.
 */
using LegendaryRandomizer.Service.Models;

namespace LegendaryRandomizer.Service.Domain.Schemes
{
	public class SchemeTrainBlackWidows : Scheme
	{
		public SchemeTrainBlackWidows()
		{

			Solo = true;

			SchemeName = "Train Black Widows In The Red Room";
			Expansion = LegendarySet.BlackWidow;
		}

		public override void PlanScheme()
		{
			// For example, 1 player gives 7 twists and 5 players give 3.
			gameSettings.SchemeTwists = 8 - gameSettings.NumberPlayers;

			gameSettings.SpecialVillainDeck.Add("Add 9 S.H.I.E.L.D. Officers to the Villain Deck");
			gameSettings.SchemeName = this.SchemeName;
			gameSettings.SchemeExpansion = Expansion;


		}

	}
}
