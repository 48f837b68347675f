/*
 * Defines a RealmOfKings scheme marked Solo; planning sets eleven twists and copies its name and
 * expansion into gameSettings.
 */
using LegendaryRandomizer.Service.Models;

namespace LegendaryRandomizer.Service.Domain.Schemes
{
	public class SchemeRuinWedding : Scheme
	{


		public SchemeRuinWedding()
		{
			Solo = true;

			SchemeName = "Ruin The Perfect Wedding";
			Expansion = LegendarySet.RealmOfKings;
		}

		public override void PlanScheme()
		{
			gameSettings.SchemeTwists = 11;

			// Wedding heroes have their own count, separate from HeroCount.
			gameSettings.WeddingHeroCount = 2;

			gameSettings.SchemeName = this.SchemeName;
			gameSettings.SchemeExpansion = Expansion;

		}
	}
}
