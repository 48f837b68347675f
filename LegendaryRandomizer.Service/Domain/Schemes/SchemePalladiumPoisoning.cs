/*
 * Sets up Radioactive Palladium Poisoning, a solo-capable Phase1 scheme. PlanScheme needs
 * gameSettings.NumberPlayers set first, then records a wound-stack note and eight twists, and
 * stamps the scheme's name and expansion.
 */
using LegendaryRandomizer.Service.Models;

namespace LegendaryRandomizer.Service.Domain.Schemes
{
	public class SchemePalladiumPoisoning : Scheme
	{
		public SchemePalladiumPoisoning()
		{
			Solo = true;
			SchemeName = "Radioactive Palladium Poisoning";
			Expansion = LegendarySet.Phase1;
		}

		public override void PlanScheme()
		{
			// The wound stack has 6 cards per player, so 4 players gives 24.
			int wounds = gameSettings.NumberPlayers * 6;
			gameSettings.SpecialSetup.Add("The Wound stack has " + wounds.ToString() + " cards.");
			gameSettings.SchemeTwists = 8;

            gameSettings.SchemeName = SchemeName;
            gameSettings.SchemeExpansion = Expansion;
		}
	}
}
