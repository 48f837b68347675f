/*
 * Sets up a Solo-flagged eight-twist scheme from the PaintTownRed set, writing only its twists,
 * name and set.
 */
using LegendaryRandomizer.Service.Models;

namespace LegendaryRandomizer.Service.Domain.Schemes
{
    public class SchemeCloneSaga : Scheme
    {
        public SchemeCloneSaga()
        {
            Solo = true;
            SchemeName = "The Clone Saga";
            Expansion = LegendarySet.PaintTownRed;
        }

        public override void PlanScheme()
        {
            gameSettings.SchemeTwists = 8;
            gameSettings.SchemeName = SchemeName;
            gameSettings.SchemeExpansion = Expansion;
        }
    }
}
