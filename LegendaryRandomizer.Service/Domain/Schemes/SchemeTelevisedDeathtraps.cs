/*
 * Defines an XMen scheme marked Solo; planning sets eleven twists and sizes the Wound stack by the
 * number of players.
 */
using LegendaryRandomizer.Service.Models;

namespace LegendaryRandomizer.Service.Domain.Schemes
{
	public class SchemeTelevisedDeathtraps : Scheme
	{

		public SchemeTelevisedDeathtraps()
		{

			Solo = true;

			SchemeName = "Televised Deathtraps of Mojoworld";
			Expansion = LegendarySet.XMen;
		}

		public override void PlanScheme()
		{
			gameSettings.SchemeTwists = 11;

			// Six wounds per player, e.g. 3 players give an 18-card stack.
			int woundStack = gameSettings.NumberPlayers * 6;

			gameSettings.SpecialSetup.Add("The Wound stack has " + woundStack + " cards.");
			gameSettings.SchemeName = this.SchemeName;
			gameSettings.SchemeExpansion = Expansion;


		}

	}
}
