/*
 * Sets up a Solo-flagged six-twist scheme that fixes Bystanders at 12 and adds a villain group for
 * mid-range hero counts.
 */
using LegendaryRandomizer.Service.Models;

namespace LegendaryRandomizer.Service.Domain.Schemes
{
    public class SchemeChimichanga : Scheme
    {
        public SchemeChimichanga()
        {
            Solo = true;
            SchemeName = "Deadpool Wants A Chimichanga";
            Expansion = LegendarySet.Deadpool;
        }

        public override void PlanScheme()
        {
            gameSettings.SchemeTwists = 6;
            gameSettings.Bystanders = 12;

            // The range is inclusive: NumberHeroes of 3, 4 or 5 adds one group, while 2 or 6 do
            // not.
            if (gameSettings.NumberHeroes >= 3 && gameSettings.NumberHeroes <= 5)
            {
                gameSettings.VillianGroups += 1;
            }
            gameSettings.SchemeName = SchemeName;
            gameSettings.SchemeExpansion = Expansion;
        }
    }
}
