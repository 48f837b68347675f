/*
 * Sets up a Solo-flagged eleven-twist Cosmos scheme that adds one hero and a note on building a
 * face-up row from the Hero Deck.
 */
using LegendaryRandomizer.Service.Models;

namespace LegendaryRandomizer.Service.Domain.Schemes
{
    public class SchemeContestOfChampions : Scheme
    {
        public SchemeContestOfChampions()
        {
            Solo = true;
            SchemeName = "The Contest Of Champions";
            Expansion = LegendarySet.Cosmos;
        }

        public override void PlanScheme()
        {
            gameSettings.SchemeTwists = 11;
            gameSettings.HeroCount += 1;
            // The row holds 11 cards, the same number as the twists set above.
            gameSettings.SpecialSetup.Add($"Put 11 Random Cards from the Hero Deck face up in a \"Contest Row\"");
            gameSettings.SchemeName = SchemeName;
            gameSettings.SchemeExpansion = Expansion;
        }
    }
}
