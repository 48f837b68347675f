/*
 * Defines a solo Ant-Man scheme. Its planning step sets nine twists and records its name and set
 * in the shared game settings.
 */
using LegendaryRandomizer.Service.Models;

namespace LegendaryRandomizer.Service.Domain.Schemes
{
	public class SchemePullEarthIntoMedievalTimes : Scheme
	{
		public SchemePullEarthIntoMedievalTimes()
		{
			Solo = true;
			SchemeName = "Pull Earth Into Medieval Times";
			Expansion = LegendarySet.AntMan;
		}

		
		public override void PlanScheme()
		{
			gameSettings.SchemeTwists = 9;

            gameSettings.SchemeName = SchemeName;
            gameSettings.SchemeExpansion = Expansion;
		}
	}
}
