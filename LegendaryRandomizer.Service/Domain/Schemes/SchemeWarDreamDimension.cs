/*
 * Defines a DoctorStrange scheme marked Solo; planning sets seven twists, adds one villain group
 * to the current count, and copies its name and expansion.
 */
using LegendaryRandomizer.Service.Models;

namespace LegendaryRandomizer.Service.Domain.Schemes
{
	public class SchemeWarDreamDimension : Scheme
	{


		public SchemeWarDreamDimension()
		{


			Solo = true;

			SchemeName = "War for the Dream Dimension";
			Expansion = LegendarySet.DoctorStrange;
		}

		public override void PlanScheme()
		{
			gameSettings.SchemeTwists = 7;
			gameSettings.VillianGroups += 1;

			gameSettings.SchemeName = this.SchemeName;
			gameSettings.SchemeExpansion = Expansion;

		}
	}
}
