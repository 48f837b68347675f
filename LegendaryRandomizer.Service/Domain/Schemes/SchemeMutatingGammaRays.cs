/*
 * Plans a solo World War Hulk scheme with seven twists. It turns on the mutation deck flag before
 * recording the scheme's name and set.
 */
using LegendaryRandomizer.Service.Models;

namespace LegendaryRandomizer.Service.Domain.Schemes
{
	public class SchemeMutatingGammaRays : Scheme
	{
		public SchemeMutatingGammaRays()
		{
			Solo = true;
			SchemeName = "Mutating Gamma Rays";
			Expansion = LegendarySet.WorldWarHulk;
		}

		public override void PlanScheme()
		{
			gameSettings.SchemeTwists = 7;
            gameSettings.MutationDeck = true;

            gameSettings.SchemeName = SchemeName;
            gameSettings.SchemeExpansion = Expansion;
		}
	}
}
