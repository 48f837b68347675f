/*
 * Defines a solo Black Panther scheme. Its planning step sets ten twists and records its name and
 * set in the shared game settings.
 */
using LegendaryRandomizer.Service.Models;

namespace LegendaryRandomizer.Service.Domain.Schemes
{
	public class SchemePlunderVibranium : Scheme
	{
		public SchemePlunderVibranium()
		{
			Solo = true;
			SchemeName = "Plunder Wakandan Vibranium";
			Expansion = LegendarySet.BlackPanther;
		}

		public override void PlanScheme()
		{
			gameSettings.SchemeTwists = 10;

            gameSettings.SchemeName = SchemeName;
            gameSettings.SchemeExpansion = Expansion;
		}
	}
}
