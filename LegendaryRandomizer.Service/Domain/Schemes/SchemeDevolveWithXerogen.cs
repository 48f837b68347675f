/*
 * Sets up Devolve With Xerogen Crystals from Realm of Kings, marked Solo. It derives the twist
 * count from the number of heroes and labels the extra henchmen group.
 */
using LegendaryRandomizer.Service.Models;

namespace LegendaryRandomizer.Service.Domain.Schemes
{
    public class SchemeDevolveWithXerogen : Scheme
    {
        public SchemeDevolveWithXerogen()
        {
            this.Solo = true;
            this.SchemeName = "Devolve With Xerogen Crystals";
            this.Expansion = LegendarySet.RealmOfKings;
        }

        public override void PlanScheme()
        {
            // Three more twists than heroes: for example, 5 heroes give 8 twists.
            this.gameSettings.SchemeTwists = this.gameSettings.NumberHeroes + 3;
            // Below a henchmen limit of 10, the title spells out that the group uses 10 cards.
            if (this.gameSettings.HenchmentLimit < 10)
            {
                this.gameSettings.ExtraHenchmenTitle = "Xerogen Experiments (10 Cards)";
            }
            else
            {
                this.gameSettings.ExtraHenchmenTitle = "Xerogen Experiments";
            }

            this.gameSettings.SchemeName = this.SchemeName;
            this.gameSettings.SchemeExpansion = this.Expansion;
        }
    }
}
