/*
 * Defines a MidnightSons scheme marked Solo; planning sets ten twists, adds one henchmen group and
 * describes that group.
 */
using LegendaryRandomizer.Service.Models;

namespace LegendaryRandomizer.Service.Domain.Schemes
{
	public class SchemeSireVampires : Scheme
	{

		public SchemeSireVampires()
		{

			Solo = true;

			SchemeName = "Sire Vampires At The Blood Bank";
			Expansion = LegendarySet.MidnightSons;
		}

		public override void PlanScheme()
		{
			gameSettings.SchemeTwists = 10;
			gameSettings.HenchmenGroups += 1;
			// If HenchmentLimit is below 10, the text also asks for all 10 cards; for example, a
			// limit of 3 adds the suffix, while 10 or more leaves it off.
			string setup = "The First Henchmen Group are 'Vampire Neonates'" + (gameSettings.HenchmentLimit < 10 ? ", include All 10 Cards" : "");
			gameSettings.SpecialSetup.Add(setup);

			gameSettings.SchemeName = this.SchemeName;
			gameSettings.SchemeExpansion = Expansion;

		}

	}
}
