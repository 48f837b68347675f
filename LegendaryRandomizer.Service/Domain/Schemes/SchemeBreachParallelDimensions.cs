/*
 * Sets up a Solo-flagged six-twist scheme that adds four Bystanders and a note on dealing the
 * villain deck into several decks.
 */
using LegendaryRandomizer.Service.Models;

namespace LegendaryRandomizer.Service.Domain.Schemes
{
    public class SchemeBreachParallelDimensions : Scheme
    {
        public SchemeBreachParallelDimensions()
        {
            Solo = true;
            SchemeName = "Breach Parallel Dimensions";
            Expansion = LegendarySet.Annihilation;
        }

        public override void PlanScheme()
        {
            gameSettings.SchemeTwists = 6;
            // Adds to the incoming value, so 2 becomes 6.
            gameSettings.Bystanders += 4;
            gameSettings.SpecialVillainDeck.Add($"Deal Villain deck into several 'Dimension' decks, as directed by Scheme card");
            gameSettings.SchemeName = SchemeName;
            gameSettings.SchemeExpansion = Expansion;
        }
    }
}
