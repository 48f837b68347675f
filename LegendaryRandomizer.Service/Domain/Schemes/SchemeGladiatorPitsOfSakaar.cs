/*
 * Sets up Gladiator Pits Of Sakaar from World War Hulk, marked Solo; PlanScheme only writes 6
 * twists and the scheme's name and set into the shared gameSettings.
 */
using LegendaryRandomizer.Service.Models;

namespace LegendaryRandomizer.Service.Domain.Schemes
{
    public class SchemeGladiatorPitsOfSakaar : Scheme
    {
        public SchemeGladiatorPitsOfSakaar()
        {
            this.Solo = true;
            this.SchemeName = "Gladiator Pits Of Sakaar";
            this.Expansion = LegendarySet.WorldWarHulk;
        }

        public override void PlanScheme()
        {
            this.gameSettings.SchemeTwists = 6;
            this.gameSettings.SchemeName = this.SchemeName;
            this.gameSettings.SchemeExpansion = this.Expansion;
        }
    }
}
