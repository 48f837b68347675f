/*
 * Sets up a Solo-flagged six-twist scheme from the FantasticFour set, writing only its twists,
 * name and set into the settings.
 */
using LegendaryRandomizer.Service.Models;

namespace LegendaryRandomizer.Service.Domain.Schemes
{
    public class SchemeCosmicRays : Scheme
    {
        public SchemeCosmicRays()
        {
            Solo = true;
            SchemeName = "Bathe Earth in Cosmic Rays";
            Expansion = LegendarySet.FantasticFour;
        }

        public override void PlanScheme()
        {
            gameSettings.SchemeTwists = 6;
            gameSettings.SchemeName = SchemeName;
            gameSettings.SchemeExpansion = Expansion;
        }
    }
}
