/*
 * Sets up a Solo-flagged ten-twist scheme that sizes the Wound stack from the player count and
 * adds Monsters Unleashed to the scheme's own villains.
 */
using LegendaryRandomizer.Service.Models;

namespace LegendaryRandomizer.Service.Domain.Schemes
{
    public class SchemeClashMonstersUnleashed : Scheme
    {
        public SchemeClashMonstersUnleashed()
        {
            Solo = true;
            SchemeName = "Clash of the Monsters Unleashed";
            Expansion = LegendarySet.Champions;
        }

        public override void PlanScheme()
        {
            gameSettings.SchemeTwists = 10;
            // Six Wounds per player, so 3 players give 18.
            int wounds = 6 * gameSettings.NumberPlayers;
            gameSettings.SpecialSetup.Add($"{wounds} Wounds in the Wound Stack");
            gameSettings.SpecialVillainDeck.Add($"Shuffle 8 Monsters Unleashed Villains into a face down 'Monster Pit' deck");
            // Adds to SchemeVillains, a list separate from RequiredVillians.
            gameSettings.SchemeVillains.Add("Monsters Unleashed");
            gameSettings.SchemeName = SchemeName;
            gameSettings.SchemeExpansion = Expansion;
        }
    }
}
