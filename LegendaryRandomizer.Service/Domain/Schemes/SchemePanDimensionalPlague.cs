/*
 * Defines a solo Secret Wars Volume 1 scheme. Its planning step sets ten twists and records its
 * name and set in the game settings.
 */
using LegendaryRandomizer.Service.Models;

namespace LegendaryRandomizer.Service.Domain.Schemes
{
	public class SchemePanDimensionalPlague : Scheme
	{
		public SchemePanDimensionalPlague()
		{
			Solo = true;
			SchemeName = "Pan-Dimensional Plague";
			Expansion = LegendarySet.SecretWarsVol1;
		}

		public override void PlanScheme()
		{
			gameSettings.SchemeTwists = 10;

            gameSettings.SchemeName = SchemeName;
            gameSettings.SchemeExpansion = Expansion;
		}
	}
}
