/*
 * Plans a solo Venom scheme with eight twists. It raises the henchmen group count by one over
 * whatever value the settings already hold.
 */
using LegendaryRandomizer.Service.Models;

namespace LegendaryRandomizer.Service.Domain.Schemes
{
	public class SchemeInvasionVenomSymbiotes : Scheme
	{
		public SchemeInvasionVenomSymbiotes()
		{
			Solo = true;
			SchemeName = "Invasion Of The Venom Symbiotes";
			Expansion = LegendarySet.Venom;
		}

		public override void PlanScheme()
		{
			gameSettings.SchemeTwists = 8;
            gameSettings.HenchmenGroups += 1;

            gameSettings.SchemeName = SchemeName;
            gameSettings.SchemeExpansion = Expansion;
		}
	}
}
