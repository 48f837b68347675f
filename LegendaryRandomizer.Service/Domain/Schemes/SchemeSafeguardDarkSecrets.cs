/*
 * Defines an AntManWasp scheme marked Solo; planning sets five twists and copies the scheme name
 * and expansion into gameSettings.
 */
using LegendaryRandomizer.Service.Models;

namespace LegendaryRandomizer.Service.Domain.Schemes
{
	public class SchemeSafeguardDarkSecrets : Scheme
	{

		public SchemeSafeguardDarkSecrets()
		{
			Solo = true;

			SchemeName = "Safeguard Dark Secrets";
			Expansion = LegendarySet.AntManWasp;
		}

		public override void PlanScheme()
		{
			gameSettings.SchemeTwists = 5;

			gameSettings.SchemeName = this.SchemeName;
			gameSettings.SchemeExpansion = Expansion;
		}
	}
}
