/*
 * Defines a Buffy scheme with Solo set to false; planning sets eight twists and flags a required
 * Damned hero-villain.
 */
using LegendaryRandomizer.Service.Models;

namespace LegendaryRandomizer.Service.Domain.Schemes
{
	public class SchemeRoadToDamnation : Scheme
	{
		public SchemeRoadToDamnation()
		{
			Solo = false;
			SchemeName = "Road to Damnation";
			Expansion = LegendarySet.Buffy;
		}

		public override void PlanScheme()
		{
			gameSettings.SchemeTwists = 8;
			// Relative change: one fewer villain group than the settings already held, e.g. 3
			// becomes 2.
			gameSettings.VillianGroups -= 1;
			gameSettings.RequiredHeroVillainDamned = true;
			gameSettings.SchemeName = this.SchemeName;
			gameSettings.SchemeExpansion = Expansion;
		}
	}
}
