/*
 * Sets up Flood Chinatown in Mediocrity from Big Trouble, with Solo explicitly false. PlanScheme
 * writes 10 twists and two setup notes, one for each player's starting deck and one for the
 * Mediocre deck beside the scheme, then records the name and set.
 */
using LegendaryRandomizer.Service.Models;

namespace LegendaryRandomizer.Service.Domain.Schemes
{
    public class SchemeFloodChinatownInMediocrity : Scheme
    {
        public SchemeFloodChinatownInMediocrity()
        {
            this.Solo = false;
            this.SchemeName = "Flood Chinatown in Mediocrity";
            this.Expansion = LegendarySet.BigTrouble;
        }

        public override void PlanScheme()
        {
            this.gameSettings.SchemeTwists = 10;
            this.gameSettings.SpecialSetup.Add("Each Player starts with 1 Mediocre Hero and 7 Chang Sing Strategists");
            this.gameSettings.SpecialSetup.Add("Shuffle Remaining Mediocre Heroes and Stack Them in a Mediocre Deck Next to the Scheme");
            this.gameSettings.SchemeName = this.SchemeName;
            this.gameSettings.SchemeExpansion = this.Expansion;
        }
    }
}
