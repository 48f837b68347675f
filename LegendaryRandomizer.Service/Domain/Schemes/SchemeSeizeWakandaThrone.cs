/*
 * Defines a BlackPanther scheme marked Solo; planning sets six twists and copies the name and
 * expansion into gameSettings.
 */
using LegendaryRandomizer.Service.Models;

namespace LegendaryRandomizer.Service.Domain.Schemes
{
	public class SchemeSeizeWakandaThrone : Scheme
	{
		public SchemeSeizeWakandaThrone()
		{
			Solo = true;

			SchemeName = "Seize The Wakandan Throne";
			Expansion = LegendarySet.BlackPanther;
		}

		public override void PlanScheme()
		{
			gameSettings.SchemeTwists = 6;

			gameSettings.SchemeName = this.SchemeName;
			gameSettings.SchemeExpansion = Expansion;
		}
	}
}
