/*
 * Defines a CaptainAmerica scheme marked Solo; planning sets nine twists and copies its name and
 * expansion into gameSettings.
 */
using LegendaryRandomizer.Service.Models;

namespace LegendaryRandomizer.Service.Domain.Schemes
{

	public class SchemeSlayHeroesAncestors : Scheme
	{
		public SchemeSlayHeroesAncestors()
		{

			Solo = true;

			SchemeName = "Go Back in Time to Slay Heroes' Ancestors";
			Expansion = LegendarySet.CaptainAmerica;
		}

		public override void PlanScheme()
		{
			gameSettings.SchemeTwists = 9;

			// Overwrites the hero count with eight, whatever its value was before.
			gameSettings.HeroCount = 8;

			gameSettings.SchemeName = this.SchemeName;
			gameSettings.SchemeExpansion = Expansion;

		}

	}
}
