/*
 * Plans a Civil War scheme flagged for advanced solo play, with six twists. It adds one villain
 * group on top of the existing count.
 */
using LegendaryRandomizer.Service.Models;

namespace LegendaryRandomizer.Service.Domain.Schemes
{
	public class SchemePredictFutureCrime : Scheme
	{
		public SchemePredictFutureCrime()
		{
			AdvancedSolo = true;
			SchemeName = "Predict Future Crime";
			Expansion = LegendarySet.CivilWar;
		}

		public override void PlanScheme()
		{
			gameSettings.SchemeTwists = 6;
            gameSettings.VillianGroups += 1;

            gameSettings.SchemeName = SchemeName;
            gameSettings.SchemeExpansion = Expansion;
		}
	}
}
