/*
 * Sets up the Maximum Carnage scheme from the Venom set, playable solo. PlanScheme reads the
 * player count already held in gameSettings, sets ten twists and adds a setup note sizing the
 * wound stack.
 */
using System.Collections.Generic;
using LegendaryRandomizer.Service.Models;

namespace LegendaryRandomizer.Service.Domain.Schemes
{
	public class SchemeMaximumCarnage : Scheme
	{
		public SchemeMaximumCarnage()
		{
			Solo = true;
			SchemeName = "Maximum Carnage";
			Expansion = LegendarySet.Venom;
		}

		public override void PlanScheme()
		{
			gameSettings.SchemeTwists = 10;
            // The wound stack has 6 per player, so 2 players gives 12.
            int wounds = 6 * gameSettings.NumberPlayers;
			gameSettings.SpecialSetup.Add(wounds.ToString() + " Wounds in the Wound Stack");

            gameSettings.SchemeName = SchemeName;
            gameSettings.SchemeExpansion = Expansion;
		}
	}
}
