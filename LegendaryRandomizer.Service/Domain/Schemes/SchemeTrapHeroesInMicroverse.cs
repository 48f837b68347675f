/*
 * Defines an AntMan scheme marked Solo; planning sets eleven twists and copies its name and
 * expansion into gameSettings.
 */
using LegendaryRandomizer.Service.Models;

namespace LegendaryRandomizer.Service.Domain.Schemes
{
	public class SchemeTrapHeroesInMicroverse : Scheme
	{
		public SchemeTrapHeroesInMicroverse()
		{

			Solo = true;

			SchemeName = "Trap Heroes In The Microverse";
			Expansion = LegendarySet.AntMan;
		}

		public override void PlanScheme()
		{
			gameSettings.SchemeTwists = 11;

			// Sets the hero-villain count to exactly one.
			gameSettings.HeroVillians = 1;

			gameSettings.SchemeName = this.SchemeName;
			gameSettings.SchemeExpansion = Expansion;

		}

	}
}
