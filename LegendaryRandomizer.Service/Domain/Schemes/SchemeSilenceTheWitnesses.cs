/*
 * Defines a Noir scheme marked Solo; planning sets six twists and copies the name and expansion
 * into gameSettings.
 */
using LegendaryRandomizer.Service.Models;

namespace LegendaryRandomizer.Service.Domain.Schemes
{
	public class SchemeSilenceTheWitnesses : Scheme
	{
		public SchemeSilenceTheWitnesses()
		{

			Solo = true;

			SchemeName = "Silence The Witnesses";
			Expansion = LegendarySet.Noir;
		}

		public override void PlanScheme()
		{
			gameSettings.SchemeTwists = 6;

			gameSettings.SchemeName = this.SchemeName;
			gameSettings.SchemeExpansion = Expansion;

		}

	}
}
