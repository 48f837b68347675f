/*
 * Defines an InfinitySaga scheme marked AdvancedSolo; its twist count rises with the number of
 * players, and it copies its name and expansion.
 */
using LegendaryRandomizer.Service.Models;

namespace LegendaryRandomizer.Service.Domain.Schemes
{
	public class SchemeSoulStone : Scheme
	{


		public SchemeSoulStone()
		{

			AdvancedSolo = true;
			SchemeName = "Sacrifice For The Soul Stone";
			Expansion = LegendarySet.InfinitySaga;


		}

		public override void PlanScheme()
		{
			// For example, 2 players give 6 twists and 5 players give 9.
			gameSettings.SchemeTwists = gameSettings.NumberPlayers + 4;

			gameSettings.SchemeName = this.SchemeName;
			gameSettings.SchemeExpansion = Expansion;

		}

	}
}
