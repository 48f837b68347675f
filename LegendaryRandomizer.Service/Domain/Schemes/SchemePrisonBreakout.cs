/*
 * Plans a non-solo Core scheme with eight twists. It adds one henchmen group to whatever count the
 * settings already hold.
 */
using LegendaryRandomizer.Service.Models;

namespace LegendaryRandomizer.Service.Domain.Schemes
{
	public class SchemePrisonBreakout : Scheme
	{
		public SchemePrisonBreakout()
		{
			Solo = false;
			SchemeName = "Negative Zone Prison Breakout";
			Expansion = LegendarySet.Core;
		}

		public override void PlanScheme()
		{
			gameSettings.SchemeTwists = 8;
            gameSettings.HenchmenGroups += 1;

            gameSettings.SchemeName = SchemeName;
            gameSettings.SchemeExpansion = Expansion;
		}
	}
}
