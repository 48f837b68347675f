/*
 * Defines a RealmOfKings scheme marked Solo; planning sets eleven twists and copies the name and
 * expansion into gameSettings.
 */
using LegendaryRandomizer.Service.Models;

namespace LegendaryRandomizer.Service.Domain.Schemes
{
	public class SchemeWarOfKings : Scheme
	{
		public SchemeWarOfKings()
		{
			Solo = true;

			SchemeName = "War Of Kings";
			Expansion = LegendarySet.RealmOfKings;
		}

		public override void PlanScheme()
		{
			gameSettings.SchemeTwists = 11;

			gameSettings.SchemeName = this.SchemeName;
			gameSettings.SchemeExpansion = Expansion;


		}

	}
}
