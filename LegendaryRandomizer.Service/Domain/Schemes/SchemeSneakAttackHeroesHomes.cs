/*
 * Defines an Annihilation scheme marked Solo; planning sets six twists and hands part of the hero
 * selection to the players through three setup lines.
 */
using LegendaryRandomizer.Service.Models;

namespace LegendaryRandomizer.Service.Domain.Schemes
{
	public class SchemeSneakAttackHeroesHomes : Scheme
	{
		public SchemeSneakAttackHeroesHomes()
		{

			Solo = true;

			SchemeName = "Sneak Attack The Heroes' Homes";
			Expansion = LegendarySet.Annihilation;
		}

		public override void PlanScheme()
		{
			gameSettings.SchemeTwists = 6;

			// Each player chooses one hero, so the random hero count drops by the number of
			// players; for example, 5 heroes with 2 players leaves 3.
			gameSettings.HeroCount = gameSettings.HeroCount - gameSettings.NumberPlayers;

			gameSettings.SpecialSetup.Add("Each Players chooses a hero to be part of the Hero deck");
			gameSettings.SpecialSetup.Add("Each Players adds to their starting deck 3 non-rare cards with different names from the Hero they chose");
			gameSettings.SpecialSetup.Add("Each Players add 3 Wounds to their starting deck");


			gameSettings.SchemeName = this.SchemeName;
			gameSettings.SchemeExpansion = Expansion;

		}

	}
}
