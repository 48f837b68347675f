/*
 * Defines a solo Annihilation scheme. Its planning step sets nine twists and records its name and
 * set in the shared game settings.
 */
using LegendaryRandomizer.Service.Models;

namespace LegendaryRandomizer.Service.Domain.Schemes
{
	public class SchemePulseWavesFromNegativeZone : Scheme
	{
		public SchemePulseWavesFromNegativeZone()
		{
			Solo = true;
			SchemeName = "Pulse Waves From The Negative Zone";
			Expansion = LegendarySet.Annihilation;
		}

		public override void PlanScheme()
		{
			gameSettings.SchemeTwists = 9;

            gameSettings.SchemeName = SchemeName;
            gameSettings.SchemeExpansion = Expansion;
		}
	}
}
