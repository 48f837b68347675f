/*
 * Sets up The Fountain of Eternal Life from Secret Wars Volume 2, marked Solo, with a twist count
 * that depends on the player count.
 */
using LegendaryRandomizer.Service.Models;

namespace LegendaryRandomizer.Service.Domain.Schemes
{
    public class SchemeFountainOfEternalLife : Scheme
    {
        public SchemeFountainOfEternalLife()
        {
            this.Solo = true;
            this.SchemeName = "The Fountain of Eternal Life";
            this.Expansion = LegendarySet.SecretWarsVol2;
        }

        public override void PlanScheme()
        {
            // Fewer than 2 players gets 4 twists; every other count gets 8.
            if (this.gameSettings.NumberPlayers < 2)
            {
                this.gameSettings.SchemeTwists = 4;
            }
            else
            {
                this.gameSettings.SchemeTwists = 8;
            }

            this.gameSettings.SchemeName = this.SchemeName;
            this.gameSettings.SchemeExpansion = this.Expansion;
        }
    }
}
