namespace LegendaryRandomizer.Service.Models
{
    /// <summary>
    /// Represents a <see cref="Location">Location</see> in the <see cref="VillainDeck">VillainDeck</see>
    /// </summary>
    public class Location
    {
        /// <summary>
        /// <para>
        /// Gets or sets the name of the <see cref="Location">Location</see>
        /// </para>
        /// </summary>
        public string Name { get; set; }

        /// <summary>
        /// <para>
        /// Gets or sets the <see cref="LegendaryExpansion"> expansion set</see> the <see cref="Location">Location</see> is found in
        /// </para>
        /// </summary>
        public SetDetails Expansion { get; set; }

        /// <summary>
        /// <para>
        /// Gets or sets the <see cref="TeamDetails">team</see> the <see cref="Location">Location</see> belongs to if any
        /// </para>
        /// </summary>
        public TeamDetails Team { get; set; }

        /// <summary>
        /// <para>
        /// Gets or sets whether the <see cref="Location"> Location</see> is the <see cref="LegendaryScheme.Predator">Predator</see>
        /// variant needed for the <see cref="LegendaryScheme.Predator">Predator</see> <see cref="MastermindDeck"> MastermindDeck</see>
        /// </para>
        /// </summary>
        public bool Predator { get; set; }
    }
}
