/*
 * Sets up a Solo-flagged eight-twist scheme from the DarkCity set, with a setup note about a token
 * placed on the scheme card.
 */
using LegendaryRandomizer.Service.Models;

namespace LegendaryRandomizer.Service.Domain.Schemes
{
    public class SchemeBabyHope : Scheme
    {
        public SchemeBabyHope()
        {
            Solo = true;
            SchemeName = "Capture Baby Hope";
            Expansion = LegendarySet.DarkCity;
        }

        public override void PlanScheme()
        {
            gameSettings.SchemeTwists = 8;
            gameSettings.SpecialSetup.Add($"Put a Token on the Scheme to Represent the baby Hope Summers");
            gameSettings.SchemeName = SchemeName;
            gameSettings.SchemeExpansion = Expansion;
        }
    }
}
