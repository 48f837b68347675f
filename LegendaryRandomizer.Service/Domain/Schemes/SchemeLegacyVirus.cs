/*
 * Plans a solo Core scheme that sets Phase1Replaced. It uses eight twists and adds a note whose
 * wound stack size depends on the player count.
 */
using LegendaryRandomizer.Service.Models;

namespace LegendaryRandomizer.Service.Domain.Schemes
{
	public class SchemeLegacyVirus : Scheme
	{
		public SchemeLegacyVirus()
		{
			Solo = true;
			SchemeName = "The Legacy Virus";
			Expansion = LegendarySet.Core;
            Phase1Replaced = true;
		}

		public override void PlanScheme()
		{
			// The stack holds six wounds per player, so 3 players give 18 cards and 0 players give
			// 0.
			int wounds = gameSettings.NumberPlayers * 6;
            gameSettings.SpecialSetup.Add("The Wound stack has " + wounds.ToString() + " cards.");
			gameSettings.SchemeTwists = 8;

            gameSettings.SchemeName = SchemeName;
            gameSettings.SchemeExpansion = Expansion;
		}
	}
}
