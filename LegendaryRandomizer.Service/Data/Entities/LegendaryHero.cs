/*
 * Stored hero record for one user name, with a long key, an optional name and team, and a set of
 * yes/no flags, plus the sync key and timestamps from BaseEntity.
 */
using LegendaryRandomizer.Service.Models;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace LegendaryRandomizer.Service.Data.Entities
{
    public class LegendaryHero : BaseEntity
    {
        /// <summary>
        /// Repository reads and deletes match this key together with UserName.
        /// </summary>
        [Key]
        public long Id { get; set; }
        public string UserName { get; set; }
        public string? Name { get; set; }
        public bool Encounters { get; set; }
        public bool Marvel { get; set; }
        public bool Predator { get; set; }
        public bool Ally { get; set; }
        public bool StrengthHero { get; set; }
        public bool TechHero { get; set; }
        public bool InstinctHero { get; set; }
        public bool CovertHero { get; set; }
        public bool RangedHero { get; set; }
        public TeamDetails? Team { get; set; }
        /// <summary>
        /// Female, Male and Other are separate flags, so more than one can be true at once.
        /// </summary>
        public bool Female { get; set; }
        public bool Male { get; set; }
        public bool Other { get; set; }
        public bool Ripley { get; set; }
        public bool Hulk { get; set; }
        public bool Wolverine { get; set; }
    }
}
