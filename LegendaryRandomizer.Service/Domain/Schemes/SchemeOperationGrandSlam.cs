/*
 * Plans a solo Bond scheme with five twists and mission setup on. It sets its own name as the
 * mission group that must always be used.
 */
using LegendaryRandomizer.Service.Models;

namespace LegendaryRandomizer.Service.Domain.Schemes
{
	public class SchemeOperationGrandSlam : Scheme
	{
		public SchemeOperationGrandSlam()
		{
			Solo = true;
			SchemeName = "Operation: Grand Slam";
			Expansion = LegendarySet.Bond;
		}

		public override void PlanScheme()
		{
			gameSettings.SchemeTwists = 5;
			gameSettings.AlwaysUseMissionGroup = "Operation: Grand Slam";
            gameSettings.MissionSetup = true;

            gameSettings.SchemeName = SchemeName;
            gameSettings.SchemeExpansion = Expansion;
		}
	}
}
