/*
 * Plans a solo What If scheme with four twists, one hero-villain, the ExactlyOneLivingDead flag,
 * and a note adding eight cards to the Villain Deck.
 */
using System.Linq;
using LegendaryRandomizer.Service.Models;

namespace LegendaryRandomizer.Service.Domain.Schemes
{
	public class SchemeMarvelZombies : Scheme
	{
		public SchemeMarvelZombies()
		{
			Solo = true;
			SchemeName = "Marvel Zombies";
			Expansion = LegendarySet.WhatIf;
		}

		public override void PlanScheme()
		{
			gameSettings.SchemeTwists = 4;
			// With fewer than three heroes, three bystanders are added, so 2 heroes turn 10
			// bystanders into 13.
			if (gameSettings.NumberHeroes < 3) { gameSettings.Bystanders += 3;}
            gameSettings.ExactlyOneLivingDead = true;
            gameSettings.HeroVillians = 1;
            gameSettings.SpecialVillainDeck.Add("Add 8 extra cards from the above Hero to the Villain Deck");

            gameSettings.SchemeName = SchemeName;
            gameSettings.SchemeExpansion = Expansion;
		}
	}
}
