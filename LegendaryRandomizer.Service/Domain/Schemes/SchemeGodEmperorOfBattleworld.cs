/*
 * Sets up The God-Emperor of Battleworld from Secret Wars Volume 2, marked Solo; PlanScheme only
 * writes 8 twists and the scheme's name and set into gameSettings.
 */
using LegendaryRandomizer.Service.Models;

namespace LegendaryRandomizer.Service.Domain.Schemes
{
    public class SchemeGodEmperorOfBattleworld : Scheme
    {
        public SchemeGodEmperorOfBattleworld()
        {
            this.Solo = true;
            this.SchemeName = "The God-Emperor of Battleworld";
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
