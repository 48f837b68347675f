/*
 * Sets up A Duel To The Death from the Bond set, marked Solo. PlanScheme writes 5 twists, turns on
 * mission setup, forces the mission group of the same name, and records the scheme's name and set.
 */
using LegendaryRandomizer.Service.Models;

namespace LegendaryRandomizer.Service.Domain.Schemes
{
    public class SchemeDuelToTheDeath : Scheme
    {
        public SchemeDuelToTheDeath()
        {
            this.Solo = true;
            this.SchemeName = "A Duel To The Death";
            this.Expansion = LegendarySet.Bond;
        }

        public override void PlanScheme()
        {
            this.gameSettings.SchemeTwists = 5;
            this.gameSettings.AlwaysUseMissionGroup = "A Duel To The Death";
            this.gameSettings.MissionSetup = true;
            this.gameSettings.SchemeName = this.SchemeName;
            this.gameSettings.SchemeExpansion = this.Expansion;
        }
    }
}
