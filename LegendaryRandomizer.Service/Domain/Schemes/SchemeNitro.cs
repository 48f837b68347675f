/*
 * Defines a Civil War scheme flagged for advanced solo play. Its planning step sets eight twists
 * and writes its name and set to the settings.
 */
using LegendaryRandomizer.Service.Models;

namespace LegendaryRandomizer.Service.Domain.Schemes
{
	public class SchemeNitro : Scheme
	{
		public SchemeNitro()
		{
			AdvancedSolo = true;
			SchemeName = "Nitro the Supervillain Threatens Crowds";
			Expansion = LegendarySet.CivilWar;
		}

		public override void PlanScheme()
		{
			gameSettings.SchemeTwists = 8;

            gameSettings.SchemeName = SchemeName;
            gameSettings.SchemeExpansion = Expansion;
		}
	}
}
