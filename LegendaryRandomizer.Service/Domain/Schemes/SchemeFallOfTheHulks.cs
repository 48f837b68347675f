/*
 * Sets up Fall Of The Hulks from World War Hulk, marked Solo, with 10 twists, exactly 2 named
 * Hulks and a wound stack sized by the player count.
 */
using LegendaryRandomizer.Service.Models;

namespace LegendaryRandomizer.Service.Domain.Schemes
{
    public class SchemeFallOfTheHulks : Scheme
    {
        public SchemeFallOfTheHulks()
        {
            this.Solo = true;
            this.SchemeName = "Fall Of The Hulks";
            this.Expansion = LegendarySet.WorldWarHulk;
        }

        public override void PlanScheme()
        {
            this.gameSettings.SchemeTwists = 10;
            this.gameSettings.ExactNamedHulks = 2;
            // Six wounds per player, so 3 players produce the note "18 Wounds in the Wound Stack".
            var numberWounds = 6 * this.gameSettings.NumberPlayers;
            this.gameSettings.SpecialSetup.Add(numberWounds + " Wounds in the Wound Stack");
            this.gameSettings.SchemeName = this.SchemeName;
            this.gameSettings.SchemeExpansion = this.Expansion;
        }
    }
}
