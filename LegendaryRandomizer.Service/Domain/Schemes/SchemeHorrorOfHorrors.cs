/*
 * Defines a solo X-Men scheme. Its planning step sets six twists and records its name and set in
 * the shared game settings.
 */
using LegendaryRandomizer.Service.Models;

namespace LegendaryRandomizer.Service.Domain.Schemes
{
	public class SchemeHorrorOfHorrors : Scheme
	{
		public SchemeHorrorOfHorrors()
		{
			Solo = true;
			SchemeName = "Horror of Horrors";
			Expansion = LegendarySet.XMen;
		}

		public override void PlanScheme()
		{
			gameSettings.SchemeTwists = 6;

            gameSettings.SchemeName = SchemeName;
            gameSettings.SchemeExpansion = Expansion;
		}
	}
}
