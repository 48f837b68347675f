/*
 * Defines a SHIELD scheme marked Solo; planning sets eleven twists and copies its name and
 * expansion into gameSettings.
 */
using LegendaryRandomizer.Service.Models;

namespace LegendaryRandomizer.Service.Domain.Schemes
{
	public class SchemeSecretEmpireOfBetrayal : Scheme
	{

		public SchemeSecretEmpireOfBetrayal()
		{
			Solo = true;

			SchemeName = "Secret Empire Of Betrayal";
			Expansion = LegendarySet.SHIELD;
		}

		public override void PlanScheme()
		{
			gameSettings.SchemeTwists = 11;
			// Turns on the Dark Loyalty deck flag in the shared settings.
			gameSettings.DarkLoyaltyDeck = true;
			gameSettings.SchemeName = this.SchemeName;
			gameSettings.SchemeExpansion = Expansion;
		}

	}
}
