/*
 * Sets up Dark Alliance from Secret Wars Volume 1, marked Solo. PlanScheme writes 8 twists, asks
 * for a second mastermind, adds a setup note limiting that mastermind to one tactic card, and
 * records the name and set.
 */
using LegendaryRandomizer.Service.Models;

namespace LegendaryRandomizer.Service.Domain.Schemes
{
    public class SchemeDarkAlliance : Scheme
    {
        public SchemeDarkAlliance()
        {
            this.Solo = true;
            this.SchemeName = "Dark Alliance";
            this.Expansion = LegendarySet.SecretWarsVol1;
        }

        public override void PlanScheme()
        {
            this.gameSettings.SchemeTwists = 8;
            this.gameSettings.AddSecondMastermind = true;
            this.gameSettings.SchemeName = this.SchemeName;
            this.gameSettings.SchemeExpansion = this.Expansion;
            this.gameSettings.SpecialSetup.Add("When Adding the Second Mastermind use only 1 Tactic Card");
        }
    }
}
