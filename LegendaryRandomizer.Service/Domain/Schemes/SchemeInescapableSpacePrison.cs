/*
 * Plans a solo scheme from the MarvelGuardians set with eight twists. It adds one villain group on
 * top of the count already in the settings.
 */
using LegendaryRandomizer.Service.Models;

namespace LegendaryRandomizer.Service.Domain.Schemes
{
	public class SchemeInescapableSpacePrison : Scheme
	{
		public SchemeInescapableSpacePrison()
		{
			Solo = true;
			SchemeName = "Inescapable \"Kyln\" Space Prison";
			Expansion = LegendarySet.MarvelGuardians;
		}

		public override void PlanScheme()
		{
			gameSettings.SchemeTwists = 8;
            gameSettings.SchemeName = SchemeName;
            gameSettings.SchemeExpansion = Expansion;
            gameSettings.VillianGroups += 1;
		}
	}
}
