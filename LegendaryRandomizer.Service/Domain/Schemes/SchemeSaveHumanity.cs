/*
 * Defines a DarkCity scheme marked Solo; planning sets eight twists and adds a bystander setup
 * line.
 */
using LegendaryRandomizer.Service.Models;

namespace LegendaryRandomizer.Service.Domain.Schemes
{
	public class SchemeSaveHumanity : Scheme
	{
		public SchemeSaveHumanity()
		{
			Solo = true;

			SchemeName = "Save Humanity";
			Expansion = LegendarySet.DarkCity;
		}

		public override void PlanScheme()
		{
			gameSettings.SchemeTwists = 8;

			gameSettings.SchemeName = this.SchemeName;
			gameSettings.SchemeExpansion = Expansion;

			// The bystander count depends on the number of players: 24 by default and 12 for one
			// player, which gives the line "12 Bystanders in the Hero Deck".
			int bystanders = 24;

			if (gameSettings.NumberPlayers == 1)
				bystanders = 12;

			gameSettings.SpecialSetup.Add(bystanders + " Bystanders in the Hero Deck");
		}
	}
}
