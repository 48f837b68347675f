/*
 * Defines a Bond scheme marked Solo; planning sets five twists, turns on mission setup, and copies
 * its name and expansion.
 */
using LegendaryRandomizer.Service.Models;

namespace LegendaryRandomizer.Service.Domain.Schemes
{
	public class SchemeSmugglingRing : Scheme
	{

		public SchemeSmugglingRing()
		{

			Solo = true;

			SchemeName = "Orchestrate A Smuggling Ring";
			Expansion = LegendarySet.Bond;
		}

		public override void PlanScheme()
		{
			gameSettings.SchemeTwists = 5;

			// The escaped quotes keep "Smuggled Gold" quoted in the setup text.
			gameSettings.SpecialSetup.Add("Have \"Smuggled Gold\" Extra Cards Available");

			gameSettings.MissionSetup = true;
			gameSettings.SchemeName = this.SchemeName;
			gameSettings.SchemeExpansion = Expansion;

		}
	}
}
