/*
 * Sets up a Solo-flagged eight-twist scheme that records, as a villain deck note, ten Sidekicks to
 * add.
 */
using LegendaryRandomizer.Service.Models;

namespace LegendaryRandomizer.Service.Domain.Schemes
{
    public class SchemeCorruptNextGeneration : Scheme
    {
        public SchemeCorruptNextGeneration()
        {
            Solo = true;
            SchemeName = "Corrupt the Next Generation of Heroes";
            Expansion = LegendarySet.SecretWarsVol1;
        }

        public override void PlanScheme()
        {
            gameSettings.SchemeTwists = 8;
            // This is a text note only; no card lists are changed.
            gameSettings.SpecialVillainDeck.Add($"Add 10 Sidekicks to the Villain Deck");
            gameSettings.SchemeName = SchemeName;
            gameSettings.SchemeExpansion = Expansion;
        }
    }
}
