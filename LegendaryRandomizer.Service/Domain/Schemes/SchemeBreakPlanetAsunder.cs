/*
 * Sets up a Solo-flagged nine-twist scheme from the WorldWarHulk set that sets the hero count to
 * exactly seven.
 */
using LegendaryRandomizer.Service.Models;

namespace LegendaryRandomizer.Service.Domain.Schemes
{
    public class SchemeBreakPlanetAsunder : Scheme
    {
        public SchemeBreakPlanetAsunder()
        {
            Solo = true;
            SchemeName = "Break The Planet Asunder";
            Expansion = LegendarySet.WorldWarHulk;
        }

        public override void PlanScheme()
        {
            gameSettings.SchemeTwists = 9;
            // Replaces the incoming hero count rather than adding to it.
            gameSettings.HeroCount = 7;
            gameSettings.SchemeName = SchemeName;
            gameSettings.SchemeExpansion = Expansion;
        }
    }
}
