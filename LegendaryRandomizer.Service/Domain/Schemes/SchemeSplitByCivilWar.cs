/*
 * Defines a CivilWar scheme marked AdvancedSolo; planning sets ten twists and copies the name and
 * expansion into gameSettings.
 */
using LegendaryRandomizer.Service.Models;

namespace LegendaryRandomizer.Service.Domain.Schemes
{

	public class SchemeSplitByCivilWar : Scheme
	{


		public SchemeSplitByCivilWar()
		{

			AdvancedSolo = true;
			SchemeName = "United States Split by Civil War";
			Expansion = LegendarySet.CivilWar;

		}

		public override void PlanScheme()
		{
			gameSettings.SchemeTwists = 10;

			gameSettings.SchemeName = this.SchemeName;
			gameSettings.SchemeExpansion = Expansion;

		}

	}
}
