/*
 * Sets up a Solo-flagged seven-twist scheme that records, as a villain deck note, the S.H.I.E.L.D.
 * Officers to add.
 */
using LegendaryRandomizer.Service.Models;

namespace LegendaryRandomizer.Service.Domain.Schemes
{
    public class SchemeBrainwashMilitary : Scheme
    {
        public SchemeBrainwashMilitary()
        {
            Solo = true;
            SchemeName = "Brainwash the Military";
            Expansion = LegendarySet.CaptainAmerica;
        }

        public override void PlanScheme()
        {
            gameSettings.SchemeTwists = 7;
            // This is text only; no villain group list is changed.
            gameSettings.SpecialVillainDeck.Add($"Add 12 S.H.I.E.L.D. Officers to the Villain Deck.");
            gameSettings.SchemeName = SchemeName;
            gameSettings.SchemeExpansion = Expansion;
        }
    }
}
