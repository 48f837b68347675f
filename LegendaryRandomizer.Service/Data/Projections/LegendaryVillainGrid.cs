/*
 * Flat grid row for a user's villains: a string Id, name, type, an integer Limit, two become-flags
 * and DisplayClass text.
 */
namespace LegendaryRandomizer.Service.Data.Projections
{
    public class LegendaryVillainGrid
    {
        public string Id { get; set; }
        public string UserName { get; set; }
        public string? Name { get; set; }
        public string? Type { get; set; }
        public int Limit { get; set; }
        public bool BecomeHero { get; set; }
        public bool BecomeMastermind { get; set; }
        public string? DisplayClass { get; set; }
    }
}
