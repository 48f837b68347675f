/*
 * Sets up Escape Custody from the Bond expansion, marked Solo. PlanScheme writes 3 twists, one for
 * each of the A, B and C places named in its setup note, then turns on mission setup and records
 * the name and set.
 */
namespace LegendaryRandomizer.Service.Domain.Schemes
{
    using LegendaryRandomizer.Service.Models;

    public class SchemeEscapeCustody : Scheme
    {
        public SchemeEscapeCustody()
        {
            this.Solo = true;
            this.SchemeName = "Escape Custody";
            this.Expansion = LegendarySet.BondExpansion;
        }

        public override void PlanScheme()
        {
            this.gameSettings.SchemeTwists = 3;
            this.gameSettings.SpecialSetup.Add("Scheme Twists - Put 1 in 'A', 'B', and 'C'");
            this.gameSettings.MissionSetup = true;
            this.gameSettings.SchemeName = this.SchemeName;
            this.gameSettings.SchemeExpansion = this.Expansion;
        }
    }
}
