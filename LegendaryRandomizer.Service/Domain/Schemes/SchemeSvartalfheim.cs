/*
 * Defines an Asgard scheme marked Solo; planning sets ten twists and copies the scheme name and
 * expansion into gameSettings.
 */
using LegendaryRandomizer.Service.Models;

namespace LegendaryRandomizer.Service.Domain.Schemes
{
	public class SchemeSvartalfheim : Scheme
	{


		public SchemeSvartalfheim()
		{
			Solo = true;

			SchemeName = "The Dark World Of Svartalfheim";
			Expansion = LegendarySet.Asgard;
		}

		public override void PlanScheme()
		{
			gameSettings.SchemeTwists = 10;

			gameSettings.SchemeName = this.SchemeName;
			gameSettings.SchemeExpansion = Expansion;

		}


	}
}
