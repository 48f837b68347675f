namespace LegendaryRandomizer.Service.Models
{
    /// <summary>
    /// Represents an <see cref="Objective">Objective</see> in the <see cref="LegendaryScheme.GhostRider">Ghost Rider</see> <see cref="MastermindDeck">Mastermind Deck</see>
    /// </summary>
    public class Objective
    {
        /// <summary>
        /// <para>
        /// Gets the name of the <see cref="Objective">Objective</see>
        /// </para>
        /// </summary>
        public string Name { get; set; }

        /// <summary>
        /// <para>
        /// Gets the <see cref="LegendaryExpansion"> expansion set</see> the <see cref="Objective">Objective</see> is found in
        /// </para>
        /// </summary>
        public SetDetails Expansion { get; set; }

        /// <summary>
        /// <para>
        /// Gets the order of the <see cref="Objective">Objective</see> in the <see cref="MastermindDeck.Henchmen">henchmen</see> deck
        /// </para>
        /// </summary>
        public int Order { get; set; }

        /// <summary>
        /// <para>
        /// Gets whether the <see cref="Objective">Objective</see> is the <see cref="LegendaryScheme.Predator">Predator</see>
        /// variant needed for the <see cref="LegendaryScheme.Predator">Predator</see> <see cref="MastermindDeck">MastermindDeck</see>
        /// </para>
        /// </summary>
        public bool Predator { get; set; }

    }
}
