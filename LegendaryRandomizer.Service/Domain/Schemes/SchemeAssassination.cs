/*
 * Sets up an eight-twist scheme from the BigTrouble set with Solo left false, changing nothing
 * beyond twists, name and set.
 */
using LegendaryRandomizer.Service.Models;

namespace LegendaryRandomizer.Service.Domain.Schemes
{
    public class SchemeAssassination : Scheme
    {
        public SchemeAssassination()
        {
            Solo = false;
            SchemeName = "Assassination";
            Expansion = LegendarySet.BigTrouble;
        }

        public override void PlanScheme()
        {
            gameSettings.SchemeTwists = 8;
            gameSettings.SchemeName = SchemeName;
            gameSettings.SchemeExpansion = Expansion;
        }
    }
}
