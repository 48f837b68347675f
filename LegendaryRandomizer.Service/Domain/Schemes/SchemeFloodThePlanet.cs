/*
 * Sets up Flood The Planet with Melted Glaciers from Fantastic Four, marked Solo; PlanScheme only
 * writes 8 twists and the scheme's name and set into gameSettings.
 */
using LegendaryRandomizer.Service.Models;

namespace LegendaryRandomizer.Service.Domain.Schemes
{
    public class SchemeFloodThePlanet : Scheme
    {
        public SchemeFloodThePlanet()
        {
            this.Solo = true;
            this.SchemeName = "Flood The Planet with Melted Glaciers";
            this.Expansion = LegendarySet.FantasticFour;
        }

        public override void PlanScheme()
        {
            this.gameSettings.SchemeTwists = 8;
            this.gameSettings.SchemeName = this.SchemeName;
            this.gameSettings.SchemeExpansion = this.Expansion;
        }
    }
}
