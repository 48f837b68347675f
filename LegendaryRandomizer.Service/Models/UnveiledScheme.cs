namespace LegendaryRandomizer.Service.Models
{
    /// <summary>
    /// Represents an <see cref="UnveiledScheme">Unveiled Scheme</see> in the <see cref="LegendaryScheme.SecretInvasion">Secret Invasion</see> <see cref="MastermindDeck">Mastermind Deck</see>
    /// </summary>
    public class UnveiledScheme
    {
        /// <summary>
        /// <para>
        /// Gets the name of the <see cref="UnveiledScheme">Unveiled Scheme</see>
        /// </para>
        /// </summary>
        public string Name { get; set; }

        /// <summary>
        /// <para>
        /// Gets the <see cref="LegendaryExpansion"> expansion set</see> the <see cref="UnveiledScheme">Unveiled Scheme</see> is found in
        /// </para>
        /// </summary>
        public SetDetails Expansion { get; set; }
    }
}
