/*
 * Defines a solo Asgard scheme. Its planning step sets eleven twists and records its name and set
 * in the game settings.
 */
using LegendaryRandomizer.Service.Models;

namespace LegendaryRandomizer.Service.Domain.Schemes
{
	public class SchemeRagnarok : Scheme
	{
		public SchemeRagnarok()
		{
			Solo = true;
			SchemeName = "Ragnarok, Twilight Of the Gods";
			Expansion = LegendarySet.Asgard;
		}

		public override void PlanScheme()
		{
			gameSettings.SchemeTwists = 11;

            gameSettings.SchemeName = SchemeName;
            gameSettings.SchemeExpansion = Expansion;
		}
	}
}
