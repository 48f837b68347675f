/*
 * Defines a non-solo Big Trouble scheme. Its planning step sets eight twists and records its name
 * and set in the game settings.
 */
using LegendaryRandomizer.Service.Models;

namespace LegendaryRandomizer.Service.Domain.Schemes
{
	public class SchemeOpenTheHellGates : Scheme
	{
		public SchemeOpenTheHellGates()
		{
			Solo = false;
			SchemeName = "Open The Hell Gates";
			Expansion = LegendarySet.BigTrouble;
		}

		public override void PlanScheme()
		{
			gameSettings.SchemeTwists = 8;

            gameSettings.SchemeName = SchemeName;
            gameSettings.SchemeExpansion = Expansion;
		}
	}
}
