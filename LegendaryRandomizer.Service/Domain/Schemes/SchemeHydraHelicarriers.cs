/*
 * Plans a solo S.H.I.E.L.D. scheme with eight twists.
 */
using LegendaryRandomizer.Service.Models;

namespace LegendaryRandomizer.Service.Domain.Schemes
{
	public class SchemeHydraHelicarriers : Scheme
	{
		public SchemeHydraHelicarriers()
		{
			Solo = true;
			SchemeName = "Hydra Helicarriers Hunt Heroes";
			Expansion = LegendarySet.SHIELD;
		}

		public override void PlanScheme()
		{
			gameSettings.SchemeTwists = 8;
            // This adds one to whatever hero count is already set, so for example 5 becomes 6.
            gameSettings.HeroCount += 1;

            gameSettings.SchemeName = SchemeName;
            gameSettings.SchemeExpansion = Expansion;
		}
	}
}
