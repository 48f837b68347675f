/*
 * Plans a solo Venom scheme with six twists. It adds a setup note that every Bystander also counts
 * as a Biochemist.
 */
using LegendaryRandomizer.Service.Models;

namespace LegendaryRandomizer.Service.Domain.Schemes
{
	public class SchemeParalyzingVenom : Scheme
	{
		public SchemeParalyzingVenom()
		{
			Solo = true;
			SchemeName = "Paralyzing Venom";
			Expansion = LegendarySet.Venom;
		}

		public override void PlanScheme()
		{
			gameSettings.SchemeTwists = 6;
            gameSettings.SpecialSetup.Add("All Bystanders are also \"Biochemists\"");

            gameSettings.SchemeName = SchemeName;
            gameSettings.SchemeExpansion = Expansion;
		}
	}
}
