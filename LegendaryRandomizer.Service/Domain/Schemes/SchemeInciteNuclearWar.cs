/*
 * Plans a solo scheme from the BondSpyWhoLovedMe set with five twists. It turns on mission setup
 * and names the mission group that must always be used, which matches the scheme name.
 */
using LegendaryRandomizer.Service.Models;

namespace LegendaryRandomizer.Service.Domain.Schemes
{
	public class SchemeInciteNuclearWar : Scheme
	{
		public SchemeInciteNuclearWar()
		{
			Solo = true;
			SchemeName = "Incite Nuclear War";
			Expansion = LegendarySet.BondSpyWhoLovedMe;
		}

		public override void PlanScheme()
		{
			gameSettings.SchemeTwists = 5;
            gameSettings.SchemeName = SchemeName;
            gameSettings.SchemeExpansion = Expansion;
            gameSettings.MissionSetup = true;
            gameSettings.AlwaysUseMissionGroup = "Incite Nuclear War";
		}
	}
}
