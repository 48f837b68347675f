/*
 * Sets up Epic Super Hero Civil War from Civil War, marked AdvancedSolo, with hero and twist
 * counts that depend on the player count.
 */
using LegendaryRandomizer.Service.Models;

namespace LegendaryRandomizer.Service.Domain.Schemes
{
    public class SchemeEpicCivilWar : Scheme
    {
        public SchemeEpicCivilWar()
        {
            this.AdvancedSolo = true;
            this.SchemeName = "Epic Super Hero Civil War";
            this.Expansion = LegendarySet.CivilWar;
        }

        public override void PlanScheme()
        {
            // A 1-player game uses 4 heroes; other counts keep the existing hero count.
            if (this.gameSettings.NumberPlayers == 1)
            {
                this.gameSettings.HeroCount = 4;
            }

            // 6 twists is the value for 4 or more players; 3 or fewer overwrite it with 9, so a
            // 2-player game gets 9.
            this.gameSettings.SchemeTwists = 6;
            if (this.gameSettings.NumberPlayers <= 3)
            {
                this.gameSettings.SchemeTwists = 9;
            }

            this.gameSettings.SchemeName = this.SchemeName;
            this.gameSettings.SchemeExpansion = this.Expansion;
        }
    }
}
