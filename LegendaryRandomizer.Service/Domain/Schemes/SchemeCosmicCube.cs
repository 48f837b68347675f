/*
 * Sets up a Solo-flagged eight-twist Core scheme, marked as a Phase1 alternate, changing nothing
 * beyond twists, name and set.
 */
using LegendaryRandomizer.Service.Models;

namespace LegendaryRandomizer.Service.Domain.Schemes
{
    public class SchemeCosmicCube : Scheme
    {
        public SchemeCosmicCube()
        {
            Solo = true;
            SchemeName = "Unleash the Power of the Cosmic Cube";
            Expansion = LegendarySet.Core;
            Phase1Alternate = true;
        }

        public override void PlanScheme()
        {
            gameSettings.SchemeTwists = 8;
            gameSettings.SchemeName = SchemeName;
            gameSettings.SchemeExpansion = Expansion;
        }
    }
}
