/*
 * Defines a Homecoming scheme marked Solo; planning sets eight twists, copies its name and
 * expansion, and adds a setup line for the monument.
 */
using LegendaryRandomizer.Service.Models;

namespace LegendaryRandomizer.Service.Domain.Schemes
{

	public class SchemeWashingtonMonument : Scheme
	{

		public SchemeWashingtonMonument()
		{

			Solo = true;

			SchemeName = "Explosion at the Washington Monument";
			Expansion = LegendarySet.Homecoming;
		}

		public override void PlanScheme()
		{
			gameSettings.SchemeTwists = 8;
			gameSettings.SchemeName = this.SchemeName;
			gameSettings.SchemeExpansion = Expansion;


			// The counts are fixed: 18 Bystanders plus 14 Wounds make 32 cards, dealt into 8
			// stacks of 4.
			gameSettings.SpecialSetup.Add("Shuffle 18 Bystanders and 14 Wounds, then deal evenly into 8 stacks. Put these stacks in a row, as Floors of the Washington Monument");

		}
	}
}
