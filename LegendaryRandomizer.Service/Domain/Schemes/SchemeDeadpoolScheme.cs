/*
 * Sets up Deadpool Writes A Scheme, marked Solo. PlanScheme writes 6 twists, moves Deadpool (Mercs
 * for Money) to the front of the transmogrified hero list, and records the scheme's name and set.
 */
using LegendaryRandomizer.Service.Models;

namespace LegendaryRandomizer.Service.Domain.Schemes
{
    public class SchemeDeadpoolScheme : Scheme
    {
        public SchemeDeadpoolScheme()
        {
            this.Solo = true;
            this.SchemeName = "Deadpool Writes A Scheme";
            this.Expansion = LegendarySet.Deadpool;
        }

        public override void PlanScheme()
        {
            this.gameSettings.SchemeTwists = 6;
            // RemoveAll by name first keeps the list from holding a second copy after the insert
            // at index 0.
            this.gameSettings.TransmogrifiedHeroes.RemoveAll(hero => hero.Name == "Deadpool (Mercs for Money)");
            var mercsForMoney = new TransmogrifierItem
            {
                Name = "Deadpool (Mercs for Money)",
                Type = TransmogrifierType.Named
            };
            this.gameSettings.TransmogrifiedHeroes.Insert(0, mercsForMoney);

            this.gameSettings.SchemeName = this.SchemeName;
            this.gameSettings.SchemeExpansion = this.Expansion;
        }
    }
}
