/*
 * Sets up Deadlands Hordes Charge the Wall from Secret Wars Volume 2, marked Solo; PlanScheme
 * writes 8 twists and the name and set into gameSettings.
 */
using LegendaryRandomizer.Service.Models;

namespace LegendaryRandomizer.Service.Domain.Schemes
{
    public class SchemeDeadlansHordes : Scheme
    {
        public SchemeDeadlansHordes()
        {
            this.Solo = true;
            this.SchemeName = "Deadlands Hordes Charge the Wall";
            this.Expansion = LegendarySet.SecretWarsVol2;
        }

        public override void PlanScheme()
        {
            this.gameSettings.SchemeTwists = 8;
            // Adds to the existing villain group count instead of replacing it, so 2 groups become
            // 3.
            this.gameSettings.VillianGroups += 1;
            this.gameSettings.SchemeName = this.SchemeName;
            this.gameSettings.SchemeExpansion = this.Expansion;
        }
    }
}
