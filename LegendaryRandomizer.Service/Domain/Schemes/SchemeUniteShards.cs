/*
 * Defines a GuardiansOfGalaxy scheme marked Solo; the twist count is the number of players plus
 * five, and the supply has a fixed 30 Shards.
 */
using LegendaryRandomizer.Service.Models;

namespace LegendaryRandomizer.Service.Domain.Schemes
{
	public class SchemeUniteShards : Scheme
	{

		public SchemeUniteShards()
		{

			Solo = true;

			SchemeName = "Unite The Shards";
			Expansion = LegendarySet.GuardiansOfGalaxy;
		}

		public override void PlanScheme()
		{
			// For example, 1 player gives 6 twists.
			gameSettings.SchemeTwists = gameSettings.NumberPlayers + 5;

			gameSettings.SpecialSetup.Add("30 Shards in the Supply");
			gameSettings.SchemeName = this.SchemeName;
			gameSettings.SchemeExpansion = Expansion;


		}

	}
}
