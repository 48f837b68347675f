/*
 * Defines a solo Fantastic Four scheme that sets Phase1Replaced. Its planning step sets eight
 * twists and records its name and set.
 */
using LegendaryRandomizer.Service.Models;

namespace LegendaryRandomizer.Service.Domain.Schemes
{
	public class SchemeNegativeZone : Scheme
	{
		public SchemeNegativeZone()
		{
			Solo = true;
			SchemeName = "Pull Reality into the Negative Zone";
			Expansion = LegendarySet.FantasticFour;
            Phase1Replaced = true;
		}

		public override void PlanScheme()
		{
			gameSettings.SchemeTwists = 8;

            gameSettings.SchemeName = SchemeName;
            gameSettings.SchemeExpansion = Expansion;
		}
	}
}
