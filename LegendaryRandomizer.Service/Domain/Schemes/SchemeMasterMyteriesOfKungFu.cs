/*
 * Defines a solo Secret Wars Volume 2 scheme. Its planning step sets eight twists and records its
 * name and set in the game settings.
 */
using LegendaryRandomizer.Service.Models;

namespace LegendaryRandomizer.Service.Domain.Schemes
{
	public class SchemeMasterMyteriesOfKungFu : Scheme
	{
		public SchemeMasterMyteriesOfKungFu()
		{
			Solo = true;
			SchemeName = "Master the Mysteries of Kung-Fu";
			Expansion = LegendarySet.SecretWarsVol2;
		}

		public override void PlanScheme()
		{
			gameSettings.SchemeTwists = 8;

            gameSettings.SchemeName = SchemeName;
            gameSettings.SchemeExpansion = Expansion;
		}
	}
}
