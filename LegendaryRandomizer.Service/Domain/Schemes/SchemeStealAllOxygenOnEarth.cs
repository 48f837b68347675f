/*
 * Defines a Champions scheme marked Solo; planning sets eight twists and copies the scheme name
 * and expansion into gameSettings.
 */
using LegendaryRandomizer.Service.Models;

namespace LegendaryRandomizer.Service.Domain.Schemes
{
	public class SchemeStealAllOxygenOnEarth : Scheme
	{

		public SchemeStealAllOxygenOnEarth()
		{
			Solo = true;
			SchemeName = "Steal All Oxygen On Earth";
			Expansion = LegendarySet.Champions;
		}

		public override void PlanScheme()
		{
			gameSettings.SchemeTwists = 8;

			gameSettings.SchemeName = this.SchemeName;
			gameSettings.SchemeExpansion = Expansion;

		}
	}
}
