/*
 * Stored mastermind record for one user, holding a name, an integer Attack, optional AlwaysLeads
 * text and several yes/no flags, plus BaseEntity's sync key and timestamps.
 */
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace LegendaryRandomizer.Service.Data.Entities
{
    public class LegendaryMastermind : BaseEntity
    {
        [Key]
        public long Id { get; set; }
        public string UserName { get; set; }
        public string? Name { get; set; }
        public bool Commander { get; set; }
        public int Attack { get; set; }
        public bool Special { get; set; }
        public bool Bribe { get; set; }
        public bool CosmicThreat { get; set; }
        public string? AlwaysLeads { get; set; }
        /// <summary>
        /// PlusAttack has no counterpart in LegendaryMastermindGrid.
        /// </summary>
        public bool PlusAttack { get; set; }
    }
}
