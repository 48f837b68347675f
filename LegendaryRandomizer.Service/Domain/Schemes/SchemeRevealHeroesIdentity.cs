/*
 * Defines a CivilWar scheme marked AdvancedSolo; planning sets six twists and copies its name and
 * expansion into gameSettings.
 */
using LegendaryRandomizer.Service.Models;

namespace LegendaryRandomizer.Service.Domain.Schemes
{

	public class SchemeRevealHeroesIdentity : Scheme
	{


		public SchemeRevealHeroesIdentity()
		{

			AdvancedSolo = true;
			SchemeName = "Reveal Heroes' Secret Identities";
			Expansion = LegendarySet.CivilWar;

		}


		public override void PlanScheme()
		{
			gameSettings.SchemeTwists = 6;
			// Overwrites the hero count with seven instead of adjusting the current value.
			gameSettings.HeroCount = 7;
			gameSettings.SchemeName = this.SchemeName;
			gameSettings.SchemeExpansion = Expansion;

		}


	}
}
