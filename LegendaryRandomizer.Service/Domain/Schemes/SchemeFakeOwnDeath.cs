/*
 * Sets up Fake Your Own Death from the Bond set, marked Solo. PlanScheme writes 5 twists, asks for
 * the fake identity deck, turns on mission setup, and records the scheme's name and set.
 */
using LegendaryRandomizer.Service.Models;

namespace LegendaryRandomizer.Service.Domain.Schemes
{
    public class SchemeFakeOwnDeath : Scheme
    {
        public SchemeFakeOwnDeath()
        {
            this.Solo = true;
            this.SchemeName = "Fake Your Own Death";
            this.Expansion = LegendarySet.Bond;
        }

        public override void PlanScheme()
        {
            this.gameSettings.SchemeTwists = 5;
            this.gameSettings.FakeIdentityDeck = true;
            this.gameSettings.MissionSetup = true;
            this.gameSettings.SchemeName = this.SchemeName;
            this.gameSettings.SchemeExpansion = this.Expansion;
        }
    }
}
