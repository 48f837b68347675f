/*
 * Defines a solo Phase 1 scheme. Planning sets seven twists and copies its name and set into the
 * shared game settings.
 */
using LegendaryRandomizer.Service.Models;

namespace LegendaryRandomizer.Service.Domain.Schemes
{
	public class SchemeInvadeAsgard : Scheme
	{
		public SchemeInvadeAsgard()
		{
			Solo = true;
			SchemeName = "Invade Asgard";
			Expansion = LegendarySet.Phase1;
		}

		public override void PlanScheme()
		{
			gameSettings.SchemeTwists = 7;

            gameSettings.SchemeName = SchemeName;
            gameSettings.SchemeExpansion = Expansion;
		}
	}
}
