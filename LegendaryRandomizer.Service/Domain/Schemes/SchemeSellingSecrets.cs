/*
 * Defines a Bond scheme marked Solo; planning sets five twists and copies its name and expansion
 * into gameSettings.
 */
using LegendaryRandomizer.Service.Models;

namespace LegendaryRandomizer.Service.Domain.Schemes
{
	public class SchemeSellingSecrets : Scheme
	{
		public SchemeSellingSecrets()
		{

			Solo = true;
			

			SchemeName = "Selling Secrets";
			Expansion = LegendarySet.Bond;
		}

		public override void PlanScheme()
		{
			gameSettings.SchemeTwists = 5;

			// Turns on mission setup.
			gameSettings.MissionSetup = true;
			gameSettings.SchemeName = this.SchemeName;
			gameSettings.SchemeExpansion = Expansion;

		}

	}
}
