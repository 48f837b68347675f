/*
 * Sets up a Solo-flagged eight-twist Core scheme, marked Phase1Replaced, that fixes the Bystander
 * count at 12.
 */
using LegendaryRandomizer.Service.Models;

namespace LegendaryRandomizer.Service.Domain.Schemes
{
    public class SchemeBankRobbery : Scheme
    {
        public SchemeBankRobbery()
        {
            Solo = true;
            SchemeName = "Midtown Bank Robbery";
            Expansion = LegendarySet.Core;
            Phase1Replaced = true;
        }

        public override void PlanScheme()
        {
            gameSettings.SchemeTwists = 8;
            // This is an assignment, not an addition, so any earlier Bystander value is replaced.
            gameSettings.Bystanders = 12;
            gameSettings.SchemeName = SchemeName;
            gameSettings.SchemeExpansion = Expansion;
        }
    }
}
