/*
 * Plans a solo Dark City scheme with eight twists. It adds one villain group on top of the count
 * already in the settings.
 */
using LegendaryRandomizer.Service.Models;

namespace LegendaryRandomizer.Service.Domain.Schemes
{
	public class SchemePlutonium : Scheme
	{
		public SchemePlutonium()
		{
			Solo = true;
			SchemeName = "Steal the Weaponized Plutonium";
			Expansion = LegendarySet.DarkCity;
		}


		public override void PlanScheme()
		{
			gameSettings.SchemeTwists = 8;
            gameSettings.VillianGroups += 1;

            gameSettings.SchemeName = SchemeName;
            gameSettings.SchemeExpansion = Expansion;
		}
	}
}
