/*
 * Plans a solo Revelations scheme with eight twists, the House of M flag, and Scarlet Witch as a
 * required hero villain.
 */
using LegendaryRandomizer.Service.Models;

namespace LegendaryRandomizer.Service.Domain.Schemes
{
	public class SchemeHouseOfM : Scheme
	{
		public SchemeHouseOfM()
		{
			Solo = true;
			SchemeName = "House Of M";
			Expansion = LegendarySet.Revelations;
		}

		public override void PlanScheme()
		{
			gameSettings.SchemeTwists = 8;
            // This assigns rather than adds, so any earlier hero count is replaced by six.
            gameSettings.HeroCount = 6;
            gameSettings.HouseOfM = true;
            gameSettings.RequiredHeroVillians.Add("Scarlet Witch");

            gameSettings.SchemeName = SchemeName;
            gameSettings.SchemeExpansion = Expansion;
		}
	}
}
