/*
 * Plans a solo BondExpansion scheme with five twists and mission setup on. Unlike other mission
 * schemes, it does not name a mission group to always use.
 */
using LegendaryRandomizer.Service.Models;

namespace LegendaryRandomizer.Service.Domain.Schemes
{
	public class SchemeOmegaVirus : Scheme
	{
		public SchemeOmegaVirus()
		{
			Solo = true;
			SchemeName = "Create Omega Virus";
			Expansion = LegendarySet.BondExpansion;
		}

		public override void PlanScheme()
		{
			gameSettings.SchemeTwists = 5;
            gameSettings.MissionSetup = true;

            gameSettings.SchemeName = SchemeName;
            gameSettings.SchemeExpansion = Expansion;
		}
	}
}
