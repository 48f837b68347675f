/*
 * Defines a Buffy scheme marked Solo; planning sets eight twists and sizes the supply of Courage
 * Tokens by the number of players.
 */
using LegendaryRandomizer.Service.Models;

namespace LegendaryRandomizer.Service.Domain.Schemes
{

	public class SchemeTwilightTerror : Scheme
	{
		public SchemeTwilightTerror()
		{

			Solo = true;

			SchemeName = "Twilight Terror";
			Expansion = LegendarySet.Buffy;
		}

		public override void PlanScheme()
		{
			gameSettings.SchemeTwists = 8;

			// Four tokens per player, e.g. 2 players give 8.
			var coutCourage = 4 * gameSettings.NumberPlayers;

			gameSettings.SpecialSetup.Add("Include " + coutCourage + " Courage Tokens in the Supply");
			gameSettings.SchemeName = this.SchemeName;
			gameSettings.SchemeExpansion = Expansion;
		}

	}
}
