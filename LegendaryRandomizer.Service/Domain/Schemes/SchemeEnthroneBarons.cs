/*
 * Sets up Enthrone the Barons of Battleworld from Secret Wars Volume 2, marked Solo; PlanScheme
 * only writes 8 twists and the scheme's name and set into gameSettings.
 */
using LegendaryRandomizer.Service.Models;

namespace LegendaryRandomizer.Service.Domain.Schemes
{
    public class SchemeEnthroneBarons : Scheme
    {
        public SchemeEnthroneBarons()
        {
            this.Solo = true;
            this.SchemeName = "Enthrone the Barons of Battleworld";
            this.Expansion = LegendarySet.SecretWarsVol2;
        }

        public override void PlanScheme()
        {
            this.gameSettings.SchemeTwists = 8;
            this.gameSettings.SchemeName = this.SchemeName;
            this.gameSettings.SchemeExpansion = this.Expansion;
        }
    }
}
