/*
 * Sets up a Solo-flagged eight-twist scheme that sets Bystanders to zero and the HeroVillians
 * count to one.
 */
using LegendaryRandomizer.Service.Models;

namespace LegendaryRandomizer.Service.Domain.Schemes
{
    public class SchemeConvertToEvil : Scheme
    {
        public SchemeConvertToEvil()
        {
            Solo = true;
            SchemeName = "Convert to Evil";
            Expansion = LegendarySet.Buffy;
        }

        public override void PlanScheme()
        {
            gameSettings.SchemeTwists = 8;
            gameSettings.Bystanders = 0;
            // This is an assignment, so any earlier value is replaced by 1.
            gameSettings.HeroVillians = 1;
            gameSettings.SchemeName = SchemeName;
            gameSettings.SchemeExpansion = Expansion;
        }
    }
}
