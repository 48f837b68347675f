/*
 * Plans a solo Midnight Sons scheme with eleven twists. It sets the flag requiring Blade among the
 * hero villains before recording its name and set.
 */
using LegendaryRandomizer.Service.Models;

namespace LegendaryRandomizer.Service.Domain.Schemes
{
	public class SchemeMidnightMassacre : Scheme
	{
		public SchemeMidnightMassacre()
		{
			Solo = true;
			SchemeName = "Midnight Massacre";
			Expansion = LegendarySet.MidnightSons;
		}

		public override void PlanScheme()
		{
			gameSettings.SchemeTwists = 11;
            gameSettings.RequiredHeroVillainBlade = true;

            gameSettings.SchemeName = SchemeName;
            gameSettings.SchemeExpansion = Expansion;
		}
	}
}
