/*
 * Defines an InfinitySaga scheme marked AdvancedSolo; planning sets eight heroes and eleven twists
 * and copies its name and expansion.
 */
using LegendaryRandomizer.Service.Models;

namespace LegendaryRandomizer.Service.Domain.Schemes
{
	public class SchemeTimeHeist : Scheme
	{

		public SchemeTimeHeist()
		{
			AdvancedSolo = true;

			SchemeName = "The Time Heist";
			Expansion = LegendarySet.InfinitySaga;
		}

		public override void PlanScheme()
		{
			gameSettings.HeroCount = 8;

			gameSettings.SchemeTwists = 11;

			// Four of the eight heroes set above are moved into the Past Hero Deck.
			gameSettings.SpecialSetup.Add("Take the Last 4 Heroes to make a 'Past Hero Deck'");
			gameSettings.SchemeName = this.SchemeName;
			gameSettings.SchemeExpansion = Expansion;


		}

	}
}
