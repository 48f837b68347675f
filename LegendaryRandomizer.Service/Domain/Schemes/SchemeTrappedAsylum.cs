/*
 * Defines a NewMutants scheme marked Solo; the twist count is one plus two per player.
 */
using LegendaryRandomizer.Service.Models;

namespace LegendaryRandomizer.Service.Domain.Schemes
{
	public class SchemeTrappedAsylum : Scheme
	{
		public SchemeTrappedAsylum()
		{

			Solo = true;

			SchemeName = "Trapped In The Insane Asylum";
			Expansion = LegendarySet.NewMutants;
		}

		public override void PlanScheme()
		{
			// Multiplication is done first, so 3 players give 1 + 6 = 7 twists.
			gameSettings.SchemeTwists = 1 + gameSettings.NumberPlayers * 2;

			gameSettings.SchemeName = this.SchemeName;
			gameSettings.SchemeExpansion = Expansion;


		}

	}
}
