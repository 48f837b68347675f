/*
 * Defines a scheme whose PlanScheme writes its twist count, an extra hero, a villain-deck setup
 * note, and its name and set into the shared game settings.
 */
using LegendaryRandomizer.Service.Models;

namespace LegendaryRandomizer.Service.Domain.Schemes
{
    /// <summary>
    /// Scheme not flagged for solo play, with 10 twists and one extra hero.
    /// </summary>
    public class SchemeCorruptTrueHeroes : Scheme
    {
        public SchemeCorruptTrueHeroes()
        {
            Solo = false;
            SchemeName = "Corrupt True Heroes";
            Expansion = LegendarySet.BigTrouble;
        }

        public override void PlanScheme()
        {
            gameSettings.SchemeTwists = 10;
            // Increments rather than assigns, so each call adds one more hero.
            gameSettings.HeroCount += 1;
            // Appended as display text.
            gameSettings.SpecialVillainDeck.Add($"Shuffle 14 Cards From the Hero Deck into the Villain Deck");
            gameSettings.SchemeName = SchemeName;
            gameSettings.SchemeExpansion = Expansion;
        }
    }
}
