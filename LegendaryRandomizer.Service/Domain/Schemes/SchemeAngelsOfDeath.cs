/*
 * Sets up a Solo-flagged five-twist mission scheme and records, as setup notes, how the twists are
 * split and which extra cards join the Hero Deck.
 */
using LegendaryRandomizer.Service.Models;

namespace LegendaryRandomizer.Service.Domain.Schemes
{
    public class SchemeAngelsOfDeath : Scheme
    {
        public SchemeAngelsOfDeath()
        {
            Solo = true;
            SchemeName = "Condition The Angels Of Death";
            Expansion = LegendarySet.BondExpansion;
        }

        public override void PlanScheme()
        {
            gameSettings.SchemeTwists = 5;
            gameSettings.SpecialSetup.Add($"Scheme Twists - Put 2 in 'B', and 3 in 'C'");
            gameSettings.SpecialSetup.Add($"Shuffle 10 Angel Of Death Extra Cards into the Hero Deck");
            // Sets the flag on the settings, not the scheme's own MissionSetup property, which
            // stays at its default of false.
            gameSettings.MissionSetup = true;
            gameSettings.SchemeName = SchemeName;
            gameSettings.SchemeExpansion = Expansion;
        }
    }
}
