/*
 * Sets up Everybody Hates Deadpool, marked Solo. It uses 6 twists and places the Mercs for Money
 * team first in the transmogrified hero list.
 */
using LegendaryRandomizer.Service.Models;

namespace LegendaryRandomizer.Service.Domain.Schemes
{
    public class SchemeHateDeadpool : Scheme
    {
        public SchemeHateDeadpool()
        {
            this.Solo = true;
            this.SchemeName = "Everybody Hates Deadpool";
            this.Expansion = LegendarySet.Deadpool;
        }

        public override void PlanScheme()
        {
            this.gameSettings.SchemeTwists = 6;
            var mercs = new TransmogrifierItem
            {
                Name = LegendaryTeam.MercsForMoney.Name,
                Type = TransmogrifierType.Team
            };

            // A matching entry, as judged by TransmogrifierItem equality, is removed before the
            // insert at index 0, so a match moves to the front instead of being listed twice.
            if (this.gameSettings.TransmogrifiedHeroes.Contains(mercs))
            {
                this.gameSettings.TransmogrifiedHeroes.Remove(mercs);
            }

            this.gameSettings.TransmogrifiedHeroes.Insert(0, mercs);
            this.gameSettings.SchemeName = this.SchemeName;
            this.gameSettings.SchemeExpansion = this.Expansion;
        }
    }
}
