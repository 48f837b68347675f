/*
 * Flat grid row for a user's masterminds that copies LegendaryMastermind's fields except
 * PlusAttack, with Id as a string and an added DisplayClass text.
 */
namespace LegendaryRandomizer.Service.Data.Projections
{
    public class LegendaryMastermindGrid
    {
        public string Id { get; set; }
        public string UserName { get; set; }
        public string? Name { get; set; }
        public bool Commander { get; set; }
        public int Attack { get; set; }
        public bool Special { get; set; }
        public bool Bribe { get; set; }
        public bool CosmicThreat { get; set; }
        public string? AlwaysLeads { get; set; }
        public string? DisplayClass { get; set; }
    }
}
