/*
 * Defines a solo X-Men scheme. Its planning step sets five twists and records its name and set in
 * the shared game settings.
 */
using LegendaryRandomizer.Service.Models;

namespace LegendaryRandomizer.Service.Domain.Schemes
{
	public class SchemeNuclearArmageddon : Scheme
	{
		public SchemeNuclearArmageddon()
		{
			Solo = true;
			SchemeName = "Nuclear Armageddon";
			Expansion = LegendarySet.XMen;
		}

		public override void PlanScheme()
		{
			gameSettings.SchemeTwists = 5;

            gameSettings.SchemeName = SchemeName;
            gameSettings.SchemeExpansion = Expansion;
		}
	}
}
