namespace LegendaryRandomizer.Service.Models
{
    /// <summary>
    /// Represents a <see cref="Mission">Mission</see> in the <see cref="VillainDeck">Villain Deck</see>
    /// </summary>
    public class Mission
    {
        /// <summary>
        /// <para>
        /// Gets the name of the <see cref="Mission">Mission</see>
        /// </para>
        /// </summary>
        public string Name { get; set; }

        /// <summary>
        /// <para>
        /// Gets the <see cref="LegendaryExpansion"> expansion set</see> the <see cref="Mission">Mission</see> is found in
        /// </para>
        /// </summary>
        public SetDetails Expansion { get; set; }

    }
}
