/*
 * Defines an InfinitySaga scheme marked AdvancedSolo; planning sets eleven twists and copies the
 * scheme name and expansion into gameSettings.
 */
using LegendaryRandomizer.Service.Models;

namespace LegendaryRandomizer.Service.Domain.Schemes
{
	public class SchemeWarpRealityTVShow : Scheme
	{
		public SchemeWarpRealityTVShow()
		{
			AdvancedSolo = true;

			SchemeName = "Warp Reality Into A TV Show";
			Expansion = LegendarySet.InfinitySaga;
		}

		public override void PlanScheme()
		{
			gameSettings.SchemeTwists = 11;

			gameSettings.SchemeName = this.SchemeName;
			gameSettings.SchemeExpansion = Expansion;

		}

	}
}
