/*
 * Plans a solo Core scheme that sets Phase1Replaced. It uses five twists, adds a note for three
 * more twists beside the scheme, and sets the bystander count to exactly 18.
 */
using LegendaryRandomizer.Service.Models;

namespace LegendaryRandomizer.Service.Domain.Schemes
{
	public class SchemeKillbots : Scheme
	{
		public SchemeKillbots()
		{
			Solo = true;
			SchemeName = "Replace Earth's Leaders with Killbots";
			Expansion = LegendarySet.Core;
            Phase1Replaced = true;
		}

        public override void PlanScheme()
        {
            gameSettings.SchemeTwists = 5;
            gameSettings.SpecialSetup.Add("3 Additional Twists next to the Scheme");
            // This assigns 18 outright, replacing any earlier bystander count.
            gameSettings.Bystanders = 18;

            gameSettings.SchemeName = SchemeName;
            gameSettings.SchemeExpansion = Expansion;
        }
	}
}
