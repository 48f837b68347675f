/*
 * Defines a Noir scheme marked Solo; planning sets eight twists and copies the scheme name and
 * expansion into gameSettings.
 */
using LegendaryRandomizer.Service.Models;

namespace LegendaryRandomizer.Service.Domain.Schemes
{
	public class SchemeSplitPersonalityKiller : Scheme
	{

		public SchemeSplitPersonalityKiller()
		{

			Solo = true;

			SchemeName = "Find the Split Personality Killer";
			Expansion = LegendarySet.Noir;
		}

		public override void PlanScheme()
		{
			gameSettings.SchemeTwists = 8;

			gameSettings.SchemeName = this.SchemeName;
			gameSettings.SchemeExpansion = Expansion;

		}



	}
}
