/*
 * Sets up Deadpool Kills The Marvel Universe, marked Solo. Its twist and hero counts depend on the
 * player count, and it puts Deadpool (Mercs for Money) first in the transmogrified hero list.
 */
using LegendaryRandomizer.Service.Models;

namespace LegendaryRandomizer.Service.Domain.Schemes
{
    public class SchemeDeadpoolKills : Scheme
    {
        public SchemeDeadpoolKills()
        {
            this.Solo = true;
            this.SchemeName = "Deadpool Kills The Marvel Universe";
            this.Expansion = LegendarySet.Deadpool;
        }

        public override void PlanScheme()
        {
            // Up to 3 players get 6 twists; 4 or more get 5.
            if (this.gameSettings.NumberPlayers <= 3)
            {
                this.gameSettings.SchemeTwists = 6;
            }
            else
            {
                this.gameSettings.SchemeTwists = 5;
            }

            // Only a 2-player game changes the hero count, setting it to 4.
            if (this.gameSettings.NumberPlayers == 2)
            {
                this.gameSettings.HeroCount = 4;
            }

            // Removing any entry with this name before the insert at index 0 leaves exactly one
            // Deadpool (Mercs for Money) entry, and it comes first.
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
