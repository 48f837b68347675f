/*
 * Defines a BlackWidow scheme marked Solo; its twist count falls as the number of players rises,
 * and it copies its name and expansion.
 */
using LegendaryRandomizer.Service.Models;

namespace LegendaryRandomizer.Service.Domain.Schemes
{

	public class SchemeSniperRifleAssassins : Scheme
	{
		public SchemeSniperRifleAssassins()
		{

			Solo = true;

			SchemeName = "Sniper Rifle Assassins";
			Expansion = LegendarySet.BlackWidow;
		}

		public override void PlanScheme()
		{

			// For example, 1 player gives 10 twists and 4 players give 7.
			gameSettings.SchemeTwists = 11 - gameSettings.NumberPlayers;

			gameSettings.SchemeName = this.SchemeName;
			gameSettings.SchemeExpansion = Expansion;

		}
	}
}
