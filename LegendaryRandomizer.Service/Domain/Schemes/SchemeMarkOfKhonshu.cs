/*
 * Plans a solo Secret Wars Volume 2 scheme with ten twists. It requires Khonshu Guardians as a
 * villain group and sets the hero-villain count to one.
 */
using LegendaryRandomizer.Service.Models;

namespace LegendaryRandomizer.Service.Domain.Schemes
{
	public class SchemeMarkOfKhonshu : Scheme
	{
		public SchemeMarkOfKhonshu()
		{
			Solo = true;
			SchemeName = "The Mark Of Khonshu";
			Expansion = LegendarySet.SecretWarsVol2;
		}

		public override void PlanScheme()
		{
			gameSettings.SchemeTwists = 10;
            gameSettings.RequiredVillians.Add("Khonshu Guardians");
            gameSettings.HeroVillians = 1;

            gameSettings.SchemeName = SchemeName;
            gameSettings.SchemeExpansion = Expansion;
		}
	}
}
