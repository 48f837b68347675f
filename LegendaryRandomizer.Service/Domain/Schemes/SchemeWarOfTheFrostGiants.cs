/*
 * Defines an Asgard scheme marked Solo; planning sets nine twists and copies the scheme name and
 * expansion into gameSettings.
 */
using LegendaryRandomizer.Service.Models;

namespace LegendaryRandomizer.Service.Domain.Schemes
{
	public class SchemeWarOfTheFrostGiants : Scheme
	{
		public SchemeWarOfTheFrostGiants()
		{

			Solo = true;

			SchemeName = "War Of The Frost Giants";
			Expansion = LegendarySet.Asgard;
		}

		public override void PlanScheme()
		{
			gameSettings.SchemeTwists = 9;

			gameSettings.SchemeName = this.SchemeName;
			gameSettings.SchemeExpansion = Expansion;

		}

	}
}
