/*
 * Defines a RealmOfKings scheme marked Solo; planning sets ten twists, adds a setup line for
 * player markers, and copies its name and expansion.
 */
using LegendaryRandomizer.Service.Models;

namespace LegendaryRandomizer.Service.Domain.Schemes
{
	public class SchemeTornadoOfTerrigen : Scheme
	{
		public SchemeTornadoOfTerrigen()
		{
			Solo = true;

			SchemeName = "Tornado Of Terrigen Mists";
			Expansion = LegendarySet.RealmOfKings;
		}

		public override void PlanScheme()
		{
			gameSettings.SchemeTwists = 10;

			gameSettings.SpecialSetup.Add("Each Player puts a small object above the sewers to represent themself.");
			gameSettings.SchemeName = this.SchemeName;
			gameSettings.SchemeExpansion = Expansion;


		}


	}
}
