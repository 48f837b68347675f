/*
 * Defines an AntMan scheme marked Solo; the twist count is the number of players plus six, and it
 * copies its name and expansion.
 */
using LegendaryRandomizer.Service.Models;

namespace LegendaryRandomizer.Service.Domain.Schemes
{
	public class SchemeTransformIntoGiantAnts : Scheme
	{
		public SchemeTransformIntoGiantAnts()
		{

			Solo = true;

			SchemeName = "Transform Commuters Into Giant Ants";
			Expansion = LegendarySet.AntMan;
		}

		public override void PlanScheme()
		{
			// For example, 4 players give 10 twists.
			gameSettings.SchemeTwists = gameSettings.NumberPlayers + 6;
			gameSettings.SchemeName = this.SchemeName;
			gameSettings.SchemeExpansion = Expansion;


		}

	}
}
