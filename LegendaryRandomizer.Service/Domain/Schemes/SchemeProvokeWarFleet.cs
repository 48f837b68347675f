/*
 * Plans a solo scheme from the MarvelGuardians set with eleven twists. After recording name and
 * set, it adds one villain group to the existing count.
 */
using LegendaryRandomizer.Service.Models;

namespace LegendaryRandomizer.Service.Domain.Schemes
{
	public class SchemeProvokeWarFleet : Scheme
	{
		public SchemeProvokeWarFleet()
		{
			Solo = true;
			SchemeName = "Provoke The Sovereign War Fleet";
			Expansion = LegendarySet.MarvelGuardians;
		}

		public override void PlanScheme()
		{
			gameSettings.SchemeTwists = 11;

            gameSettings.SchemeName = SchemeName;
            gameSettings.SchemeExpansion = Expansion;
			gameSettings.VillianGroups += 1;
		}
	}
}
