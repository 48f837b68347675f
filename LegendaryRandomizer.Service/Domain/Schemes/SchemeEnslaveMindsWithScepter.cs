/*
 * Sets up Enslave Minds with the Chitauri Scepter from Phase 1, marked Solo. PlanScheme writes 8
 * twists and sets 6 heroes. It adds a villain deck note moving 12 heroes into the villain deck,
 * requires the Chitauri group, and records the name and set.
 */
using LegendaryRandomizer.Service.Models;

namespace LegendaryRandomizer.Service.Domain.Schemes
{
    public class SchemeEnslaveMindsWithScepter : Scheme
    {
        public SchemeEnslaveMindsWithScepter()
        {
            this.Solo = true;
            this.SchemeName = "Enslave Minds with the Chitauri Scepter";
            this.Expansion = LegendarySet.Phase1;
        }

        public override void PlanScheme()
        {
            this.gameSettings.SchemeTwists = 8;
            this.gameSettings.HeroCount = 6;
            this.gameSettings.SpecialVillainDeck.Add("Shuffle 12 Random Heroes from the Hero Deck into the Villian Deck");
            this.gameSettings.RequiredVillians.Add("Chitauri");
            this.gameSettings.SchemeName = this.SchemeName;
            this.gameSettings.SchemeExpansion = this.Expansion;
        }
    }
}
