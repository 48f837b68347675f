/*
 * Defines a BigTrouble scheme with Solo set to false; planning sets seven twists and copies its
 * name and expansion into gameSettings.
 */
using LegendaryRandomizer.Service.Models;

namespace LegendaryRandomizer.Service.Domain.Schemes
{
	public class SchemeRuinSanFran : Scheme
	{
		public SchemeRuinSanFran()
		{
			Solo = false;
			SchemeName = "Ruin San Fran";
			Expansion = LegendarySet.BigTrouble;
		}

		public override void PlanScheme()
		{
			gameSettings.SchemeTwists = 7;

			gameSettings.SchemeName = this.SchemeName;
			gameSettings.SchemeExpansion = Expansion;

		}
	}
}
