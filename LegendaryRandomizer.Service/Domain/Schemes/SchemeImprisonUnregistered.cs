/*
 * Defines a Civil War scheme flagged for advanced solo play. Planning sets eleven twists and
 * records its name and set in the game settings.
 */
using LegendaryRandomizer.Service.Models;

namespace LegendaryRandomizer.Service.Domain.Schemes
{
	public class SchemeImprisonUnregistered : Scheme
	{
		public SchemeImprisonUnregistered()
		{
			AdvancedSolo = true;
			SchemeName = "Imprison Unregistered Superhumans";
			Expansion = LegendarySet.CivilWar;
		}

		public override void PlanScheme()
		{
			gameSettings.SchemeTwists = 11;

            gameSettings.SchemeName = SchemeName;
            gameSettings.SchemeExpansion = Expansion;
		}
	}
}
