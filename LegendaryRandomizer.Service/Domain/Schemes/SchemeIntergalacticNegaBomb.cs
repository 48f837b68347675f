/*
 * Plans a solo Guardians of the Galaxy scheme with eight twists. It adds a setup note for a
 * face-down deck of six Bystanders that the scheme uses.
 */
using LegendaryRandomizer.Service.Models;

namespace LegendaryRandomizer.Service.Domain.Schemes
{
	public class SchemeIntergalacticNegaBomb : Scheme
	{
		public SchemeIntergalacticNegaBomb()
		{
			Solo = true;
			SchemeName = "Intergalactic Kree Nega-Bomb";
			Expansion = LegendarySet.GuardiansOfGalaxy;
		}

		public override void PlanScheme()
		{
			gameSettings.SchemeTwists = 8;
            gameSettings.SpecialSetup.Add("Make a face down 'Nega-Bomb Deck' of 6 Bystanders");

            gameSettings.SchemeName = SchemeName;
            gameSettings.SchemeExpansion = Expansion;
		}
	}
}
