/*
 * Defines a NewMutants scheme marked Solo; planning sets nine twists, adds one villain group, and
 * copies its name and expansion.
 */
using LegendaryRandomizer.Service.Models;

namespace LegendaryRandomizer.Service.Domain.Schemes
{
	public class SchemeSuperhumanBaseball : Scheme
	{


		public SchemeSuperhumanBaseball()
		{
			Solo = true;

			SchemeName = "Superhuman Baseball Game";
			Expansion = LegendarySet.NewMutants;
		}

		public override void PlanScheme()
		{
			gameSettings.SchemeTwists = 9;

			gameSettings.VillianGroups += 1;
			gameSettings.SchemeName = this.SchemeName;
			gameSettings.SchemeExpansion = Expansion;


		}

	}
}
