/*
 * Plans a solo Black Panther scheme whose twists grow with the player count, and adds a note for a
 * 30-wound stack.
 */
using System.Collections.Generic;
using LegendaryRandomizer.Service.Models;

namespace LegendaryRandomizer.Service.Domain.Schemes
{
	public class SchemePoisonLakesWithNanites : Scheme
	{
		public SchemePoisonLakesWithNanites()
		{
			Solo = true;
			SchemeName = "Poison Lakes With Nanite Microbots";
			Expansion = LegendarySet.BlackPanther;
		}

		public override void PlanScheme()
		{
			// The count is five plus one per player, so 1 player gets 6 twists and 4 players get
			// 9.
			gameSettings.SchemeTwists = 5 + gameSettings.NumberPlayers;
            gameSettings.SpecialSetup.Add("30 Wounds in the Wound Stack");

            gameSettings.SchemeName = SchemeName;
            gameSettings.SchemeExpansion = Expansion;
		}
	}
}
