/*
 * Defines a Buffy scheme marked Solo; planning sets eight twists and copies the scheme name and
 * expansion into gameSettings.
 */
using LegendaryRandomizer.Service.Models;

namespace LegendaryRandomizer.Service.Domain.Schemes
{
	public class SchemeVileAgenda : Scheme
	{

		public SchemeVileAgenda()
		{

			Solo = true;

			SchemeName = "Vile Agenda";
			Expansion = LegendarySet.Buffy;
		}

		public override void PlanScheme()
		{
			gameSettings.SchemeTwists = 8;
			gameSettings.SchemeName = this.SchemeName;
			gameSettings.SchemeExpansion = Expansion;
		}

	}
}
