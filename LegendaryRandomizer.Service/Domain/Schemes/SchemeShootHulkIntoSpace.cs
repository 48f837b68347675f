/*
 * Defines a WorldWarHulk scheme marked Solo; planning sets eight twists, turns on the Hulk deck,
 * and copies its name and expansion.
 */
using LegendaryRandomizer.Service.Models;

namespace LegendaryRandomizer.Service.Domain.Schemes
{
	public class SchemeShootHulkIntoSpace : Scheme
	{
		public SchemeShootHulkIntoSpace()
		{

			Solo = true;

			SchemeName = "Shoot Hulk Into Space";
			Expansion = LegendarySet.WorldWarHulk;
		}

		public override void PlanScheme()
		{
			gameSettings.SchemeTwists = 8;
			gameSettings.HulkDeck = true;

			gameSettings.SchemeName = this.SchemeName;
			gameSettings.SchemeExpansion = Expansion;

		}

	}
}
