/*
 * Defines a solo Revelations scheme. Its planning step sets eight twists and records its name and
 * set in the game settings.
 */
using LegendaryRandomizer.Service.Models;

namespace LegendaryRandomizer.Service.Domain.Schemes
{
	public class SchemeKorvacSaga : Scheme
	{
		public SchemeKorvacSaga()
		{
			Solo = true;
			SchemeName = "The Korvac Saga";
			Expansion = LegendarySet.Revelations;
		}

		public override void PlanScheme()
		{
			gameSettings.SchemeTwists = 8;

            gameSettings.SchemeName = SchemeName;
            gameSettings.SchemeExpansion = Expansion;
		}
	}
}
