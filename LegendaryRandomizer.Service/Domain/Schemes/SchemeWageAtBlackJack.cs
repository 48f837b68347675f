/*
 * Defines a MidnightSons scheme marked Solo; planning sets a single twist and adds two heroes to
 * the hero count.
 */
using LegendaryRandomizer.Service.Models;

namespace LegendaryRandomizer.Service.Domain.Schemes
{
	public class SchemeWageAtBlackJack : Scheme
	{
		public SchemeWageAtBlackJack()
		{

			Solo = true;

			SchemeName = "Wager At Blackjack For Heroes' Souls";
			Expansion = LegendarySet.MidnightSons;
		}

		public override void PlanScheme()
		{
			gameSettings.SchemeTwists = 1;
			// Adds to the existing hero count, e.g. 5 becomes 7.
			gameSettings.HeroCount += 2;
			gameSettings.SchemeName = this.SchemeName;
			gameSettings.SchemeExpansion = Expansion;

		}

	}
}
