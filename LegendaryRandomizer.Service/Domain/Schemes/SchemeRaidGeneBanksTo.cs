/*
 * Registers a veiled solo Messiah Complex scheme. Planning sets eight twists and copies its veiled
 * flag, name and set into the shared game settings.
 */
using LegendaryRandomizer.Service.Models;

namespace LegendaryRandomizer.Service.Domain.Schemes
{
	public class SchemeRaidGeneBanksTo : Scheme
	{
		public SchemeRaidGeneBanksTo()
		{
			Solo = true;
			Veiled=true;
			SchemeName = "Raid Gene Banks To...";
			Expansion = LegendarySet.MessiahComplex;
		}

		public override void PlanScheme()
		{
			gameSettings.SchemeTwists = 8;
			gameSettings.VeiledScheme = Veiled;

            gameSettings.SchemeName = SchemeName;
            gameSettings.SchemeExpansion = Expansion;
		}
	}
}
