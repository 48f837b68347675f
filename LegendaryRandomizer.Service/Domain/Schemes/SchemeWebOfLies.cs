/*
 * Defines a PaintTownRed scheme marked Solo; planning sets seven twists and copies the scheme name
 * and expansion into gameSettings.
 */
using LegendaryRandomizer.Service.Models;

namespace LegendaryRandomizer.Service.Domain.Schemes
{
	public class SchemeWebOfLies : Scheme
	{


		public SchemeWebOfLies()
		{
			Solo = true;

			SchemeName = "Weave a Web of Lies";
			Expansion = LegendarySet.PaintTownRed;
		}

		public override void PlanScheme()
		{
			gameSettings.SchemeTwists = 7;

			gameSettings.SchemeName = this.SchemeName;
			gameSettings.SchemeExpansion = Expansion;


		}

	}
}
