/*
 * Plans a solo Champions scheme with eight twists, one extra henchmen group and no bystanders.
 */
using LegendaryRandomizer.Service.Models;

namespace LegendaryRandomizer.Service.Domain.Schemes
{
	public class SchemeHypnotizeEveryHuman : Scheme
	{
		public SchemeHypnotizeEveryHuman()
		{
			Solo = true;
			SchemeName = "Hypnotize Every Human";
			Expansion = LegendarySet.Champions;
		}

		public override void PlanScheme()
		{
			gameSettings.SchemeTwists = 8;
            gameSettings.HenchmenGroups += 1;
            // This overwrites any earlier bystander count with zero instead of adjusting it.
            gameSettings.Bystanders = 0;

            gameSettings.SchemeName = SchemeName;
            gameSettings.SchemeExpansion = Expansion;
		}
	}
}
