/*
 * Plans a solo X-Men scheme with nine twists, Sentinel as a required villain, and one extra
 * henchmen group. It also adds setup notes about Sentinels.
 */
using LegendaryRandomizer.Service.Models;

namespace LegendaryRandomizer.Service.Domain.Schemes
{
	public class SchemeMutantHuntingSentinels : Scheme
	{
		public SchemeMutantHuntingSentinels()
		{
			Solo = true;
			SchemeName = "Mutant-Hunting Super Sentinels";
			Expansion = LegendarySet.XMen;
		}

		public override void PlanScheme()
		{
			gameSettings.SchemeTwists = 9;
            gameSettings.RequiredVillians.Add("Sentinel");
            gameSettings.HenchmenGroups += 1;
            gameSettings.SpecialSetup.Add("Option: May substitute another Henchmen Group for Sentinels");
            // A henchmen limit below 10, such as 3, adds a note to include 10 Sentinel cards. A
            // limit of 10 or more adds nothing.
            if (gameSettings.HenchmentLimit < 10) { gameSettings.SpecialSetup.Add("Include 10 Sentinels Cards"); }

            gameSettings.SchemeName = SchemeName;
            gameSettings.SchemeExpansion = Expansion;
		}
	}
}
