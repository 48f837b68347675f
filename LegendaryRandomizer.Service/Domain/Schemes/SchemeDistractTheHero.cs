/*
 * Sets up Distract The Hero from Homecoming, marked Solo; PlanScheme writes 8 twists and the
 * scheme's name and set, and makes Spider Friends the required hero team.
 */
using LegendaryRandomizer.Service.Models;

namespace LegendaryRandomizer.Service.Domain.Schemes
{
    public class SchemeDistractTheHero : Scheme
    {
        public SchemeDistractTheHero()
        {
            this.Solo = true;
            this.SchemeName = "Distract The Hero";
            this.Expansion = LegendarySet.Homecoming;
        }

        public override void PlanScheme()
        {
            this.gameSettings.SchemeTwists = 8;
            this.gameSettings.SchemeName = this.SchemeName;
            this.gameSettings.SchemeExpansion = this.Expansion;
            this.gameSettings.RequiredHeroTeam = LegendaryTeam.SpiderFriends;
        }
    }
}
