/*
 * Sets up Divide And Conquer from Champions, marked Solo. PlanScheme writes 8 twists, sets the
 * hero count to 7 for the class-sorted hero decks in its setup note, and records the name and set.
 */
using LegendaryRandomizer.Service.Models;

namespace LegendaryRandomizer.Service.Domain.Schemes
{
    public class SchemeDivideAndConquer : Scheme
    {
        public SchemeDivideAndConquer()
        {
            this.Solo = true;
            this.SchemeName = "Divide And Conquer";
            this.Expansion = LegendarySet.Champions;
        }

        public override void PlanScheme()
        {
            this.gameSettings.SchemeTwists = 8;
            this.gameSettings.HeroCount = 7;
            this.gameSettings.SpecialSetup.Add("Sort The Hero Deck by Class, shuffle, and put below HQ spaces");
            this.gameSettings.SchemeName = this.SchemeName;
            this.gameSettings.SchemeExpansion = this.Expansion;
        }
    }
}
