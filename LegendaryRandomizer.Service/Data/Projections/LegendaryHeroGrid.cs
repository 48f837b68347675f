/*
 * Flat row shape for showing a user's heroes in a grid. It mirrors LegendaryHero's flags but
 * carries Id as a string, Team as text instead of a TeamDetails object, and one Sex string in
 * place of the Female, Male and Other flags.
 */
namespace LegendaryRandomizer.Service.Data.Projections
{
    public class LegendaryHeroGrid
    {
        public string Id { get; set; }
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
        public string? Team { get; set; }
        public string? Sex { get; set; }
        public bool Ripley { get; set; }
        public bool Hulk { get; set; }
        public bool Wolverine { get; set; }
        /// <summary>
        /// DisplayClass has no matching field in the entity.
        /// </summary>
        public string? DisplayClass { get; set; }
    }
}
