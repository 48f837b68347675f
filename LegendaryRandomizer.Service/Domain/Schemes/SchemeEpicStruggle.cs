/*
 * Sets up Epic Struggle from the Buffy set; the constructor sets no solo flag, and PlanScheme
 * writes 8 twists and the scheme's name and set into gameSettings.
 */
using LegendaryRandomizer.Service.Models;

namespace LegendaryRandomizer.Service.Domain.Schemes
{
    public class SchemeEpicStruggle : Scheme
    {
        public SchemeEpicStruggle()
        {
            this.SchemeName = "Epic Struggle";
            this.Expansion = LegendarySet.Buffy;
        }

        public override void PlanScheme()
        {
            this.gameSettings.SchemeTwists = 8;
            this.gameSettings.SchemeName = this.SchemeName;
            this.gameSettings.SchemeExpansion = this.Expansion;
        }
    }
}
