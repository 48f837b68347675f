/*
 * Sets up a Solo-flagged nine-twist scheme from the MarvelGuardians set, changing nothing in the
 * settings beyond twists, name and set.
 */
using LegendaryRandomizer.Service.Models;

namespace LegendaryRandomizer.Service.Domain.Schemes
{
    public class SchemeAbiliskSpaceMonster : Scheme
    {
        public SchemeAbiliskSpaceMonster()
        {
            Solo = true;
            SchemeName = "Unleash The Abilisk Space Monster";
            Expansion = LegendarySet.MarvelGuardians;
        }

        public override void PlanScheme()
        {
            gameSettings.SchemeTwists = 9;
            gameSettings.SchemeName = SchemeName;
            gameSettings.SchemeExpansion = Expansion;
        }
    }
}
