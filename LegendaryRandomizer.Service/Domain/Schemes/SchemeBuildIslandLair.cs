/*
 * Sets up a Solo-flagged five-twist mission scheme from the Bond set, setting the MissionSetup
 * flag in the settings and nothing else beyond twists, name and set.
 */
using LegendaryRandomizer.Service.Models;

namespace LegendaryRandomizer.Service.Domain.Schemes
{
    public class SchemeBuildIslandLair : Scheme
    {
        public SchemeBuildIslandLair()
        {
            Solo = true;
            SchemeName = "Build A Secret Island Lair";
            Expansion = LegendarySet.Bond;
        }

        public override void PlanScheme()
        {
            gameSettings.SchemeTwists = 5;
            gameSettings.MissionSetup = true;
            gameSettings.SchemeName = SchemeName;
            gameSettings.SchemeExpansion = Expansion;
        }
    }
}
