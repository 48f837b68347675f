/*
 * Sets up a Solo-flagged four-twist mission scheme that requires the Liparus Soldiers group and
 * notes how the twists are split.
 */
using LegendaryRandomizer.Service.Models;

namespace LegendaryRandomizer.Service.Domain.Schemes
{
    public class SchemeCreateWorldBeneathSea : Scheme
    {
        public SchemeCreateWorldBeneathSea()
        {
            Solo = true;
            SchemeName = "Create A New World Beneath The Sea";
            Expansion = LegendarySet.BondSpyWhoLovedMe;
        }

        public override void PlanScheme()
        {
            gameSettings.SchemeTwists = 4;
            gameSettings.SchemeName = SchemeName;
            gameSettings.SchemeExpansion = Expansion;
            gameSettings.MissionSetup = true;
            gameSettings.RequiredVillians.Add("Liparus Soldiers");
            // The split of 1 + 1 + 2 adds up to the 4 twists set above.
            gameSettings.SpecialSetup.Add($"Twists: 1 in 'A', 1 in 'B', and 2 in 'C'");
        }
    }
}
