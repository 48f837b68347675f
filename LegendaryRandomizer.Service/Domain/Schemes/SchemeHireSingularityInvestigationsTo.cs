/*
 * Registers a veiled solo scheme from the Messiah Complex set. When planned, it sets nine twists
 * and copies its veiled flag, name and set into the shared game settings.
 */
using LegendaryRandomizer.Service.Models;

namespace LegendaryRandomizer.Service.Domain.Schemes
{
	public class SchemeHireSingularityInvestigationsTo : Scheme
	{
		public SchemeHireSingularityInvestigationsTo()
		{
			Solo = true;
			Veiled=true;
			SchemeName = "Hire Singularity Investigations To...";
			Expansion = LegendarySet.MessiahComplex;
		}

		public override void PlanScheme()
		{
			gameSettings.SchemeTwists = 9;
			gameSettings.VeiledScheme = Veiled;

            gameSettings.SchemeName = SchemeName;
            gameSettings.SchemeExpansion = Expansion;
		}
	}
}
