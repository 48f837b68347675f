/*
 * Sets up The Dark Phoenix Saga, marked Solo. PlanScheme writes 10 twists, marks Jean Grey as
 * required among the heroes or villains, adds Hellfire Club to the required villain groups, and
 * records the name and set.
 */
using LegendaryRandomizer.Service.Models;

namespace LegendaryRandomizer.Service.Domain.Schemes
{
    public class SchemeDarkPhoenixSaga : Scheme
    {
        public SchemeDarkPhoenixSaga()
        {
            this.Solo = true;
            this.SchemeName = "The Dark Phoenix Saga";
            this.Expansion = LegendarySet.XMen;
        }

        public override void PlanScheme()
        {
            this.gameSettings.SchemeTwists = 10;
            this.gameSettings.RequiredHeroVillainJeanGrey = true;
            this.gameSettings.RequiredVillians.Add("Hellfire Club");
            this.gameSettings.SchemeName = this.SchemeName;
            this.gameSettings.SchemeExpansion = this.Expansion;
        }
    }
}
