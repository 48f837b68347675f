/*
 * Defines a Venom scheme marked Solo; planning sets eleven twists and adds a second mastermind
 * that is set aside out of play.
 */
using LegendaryRandomizer.Service.Models;

namespace LegendaryRandomizer.Service.Domain.Schemes
{
	public class SchemeSymbioticAbsorption : Scheme
	{

		public SchemeSymbioticAbsorption()
		{

			Solo = true;

			SchemeName = "Symbiotic Absorption";
			Expansion = LegendarySet.Venom;
		}

		public override void PlanScheme()
		{
			gameSettings.SchemeTwists = 11;

			gameSettings.SpecialSetup.Add("Set aside the second \"Drained\" Mastermind and its 4 Tactics, out of play.");

			// These two flags work together: a second mastermind is added, and it must always
			// lead, which matches the set-aside instruction above.
			gameSettings.AddSecondMastermind = true;
			gameSettings.RequireSecondMastermindAlwaysLeads = true;

			gameSettings.SchemeName = this.SchemeName;
			gameSettings.SchemeExpansion = Expansion;

		}

	}
}
