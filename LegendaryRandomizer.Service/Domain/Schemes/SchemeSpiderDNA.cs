/*
 * Defines a PaintTownRed scheme marked Solo; planning sets eight twists, requires the Sinister Six
 * villains, and copies its name and expansion.
 */
using LegendaryRandomizer.Service.Models;

namespace LegendaryRandomizer.Service.Domain.Schemes
{
	public class SchemeSpiderDNA : Scheme
	{

		public SchemeSpiderDNA()
		{
			Solo = true;

			SchemeName = "Splice Humans With Spider DNA";
			Expansion = LegendarySet.PaintTownRed;
		}

		public override void PlanScheme()
		{
			gameSettings.SchemeTwists = 8;
			gameSettings.RequiredVillians.Add("Sinister Six");

			gameSettings.SchemeName = this.SchemeName;
			gameSettings.SchemeExpansion = Expansion;


		}

	}
}
