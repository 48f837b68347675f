/*
 * Shared base for stored records, holding an optional sync key plus creation and last-update
 * times.
 */
using System;

namespace LegendaryRandomizer.Service.Data.Entities
{
    public class BaseEntity
    {
        public string? SyncKey { get; set; }
        public DateTime Created { get; set; }
        public DateTime LastUpdated { get; set; }
    }
}
