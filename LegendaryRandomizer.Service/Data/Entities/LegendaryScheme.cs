/*
 * Stored scheme record for one user: a name and a SchemeTwists count, plus BaseEntity's sync key
 * and timestamps.
 */
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace LegendaryRandomizer.Service.Data.Entities
{
    public class LegendaryScheme : BaseEntity
    {
        [Key]
        public long Id { get; set; }
        public string UserName { get; set; }
        public string? Name { get; set; }
        public int SchemeTwists { get; set; }
    }
}
