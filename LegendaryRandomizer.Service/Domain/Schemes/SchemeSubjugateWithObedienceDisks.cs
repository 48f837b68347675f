/*
 * Defines a WorldWarHulk scheme marked Solo; planning sets eleven twists and copies the scheme
 * name and expansion into gameSettings.
 */
using LegendaryRandomizer.Service.Models;

namespace LegendaryRandomizer.Service.Domain.Schemes
{
	public class SchemeSubjugateWithObedienceDisks : Scheme
	{
		public SchemeSubjugateWithObedienceDisks()
		{

			Solo = true;

			SchemeName = "Subjugate With Obedience Disks";
			Expansion = LegendarySet.WorldWarHulk;
		}

		public override void PlanScheme()
		{
			gameSettings.SchemeTwists = 11;

			gameSettings.SchemeName = this.SchemeName;
			gameSettings.SchemeExpansion = Expansion;

		}


	}
}
