/*
 * Defines a solo Black Panther scheme. Its planning step sets eleven twists and records its name
 * and set in the game settings.
 */
using LegendaryRandomizer.Service.Models;

namespace LegendaryRandomizer.Service.Domain.Schemes
{
	public class SchemeProvokeClashOfNations : Scheme
	{
		public SchemeProvokeClashOfNations()
		{
			Solo = true;
			SchemeName = "Provoke A Clash Of Nations";
			Expansion = LegendarySet.BlackPanther;
		}

		public override void PlanScheme()
		{
			gameSettings.SchemeTwists = 11;

            gameSettings.SchemeName = SchemeName;
            gameSettings.SchemeExpansion = Expansion;
		}
	}
}
