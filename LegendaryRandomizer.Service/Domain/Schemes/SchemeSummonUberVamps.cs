/*
 * Defines a Buffy scheme marked Solo; planning sets eight twists, requires the Turok-Han Vampires,
 * and copies its name and expansion.
 */
using LegendaryRandomizer.Service.Models;

namespace LegendaryRandomizer.Service.Domain.Schemes
{
	public class SchemeSummonUberVamps : Scheme
	{

		public SchemeSummonUberVamps()
		{

			Solo = true;

			SchemeName = "Summon the Uber Vamps";
			Expansion = LegendarySet.Buffy;
		}

		public override void PlanScheme()
		{
			gameSettings.SchemeTwists = 8;

			gameSettings.RequiredVillians.Add("Turok-Han Vampires");

			gameSettings.SchemeName = this.SchemeName;
			gameSettings.SchemeExpansion = Expansion;

		}

	}
}
