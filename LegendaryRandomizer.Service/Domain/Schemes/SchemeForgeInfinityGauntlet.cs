/*
 * Sets up Forge The Infinity Gauntlet from Guardians of the Galaxy, marked Solo; PlanScheme writes
 * 8 twists, adds Infinity Gems to the required villain groups, and records the scheme's name and
 * set.
 */
using LegendaryRandomizer.Service.Models;

namespace LegendaryRandomizer.Service.Domain.Schemes
{
    public class SchemeForgeInfinityGauntlet : Scheme
    {
        public SchemeForgeInfinityGauntlet()
        {
            this.Solo = true;
            this.SchemeName = "Forge The Infinity Gauntlet";
            this.Expansion = LegendarySet.GuardiansOfGalaxy;
        }

        public override void PlanScheme()
        {
            this.gameSettings.SchemeTwists = 8;
            this.gameSettings.RequiredVillians.Add("Infinity Gems");
            this.gameSettings.SchemeName = this.SchemeName;
            this.gameSettings.SchemeExpansion = this.Expansion;
        }
    }
}
