namespace LegendaryRandomizer.Service.Models
{
    /// <summary>
    /// Represents a <see cref="SetAsideVillain">Set Aside Villain</see> in the <see cref="VillainDeck">Villain Deck</see>
    /// </summary>
    public class SetAsideVillain
    {
        /// <summary>
        /// <para>
        /// Gets the actual <see cref="VillainGroup">Villain</see> object
        /// </para>
        /// </summary>
        public VillainGroup Villain;

        /// <summary>
        /// <para>
        /// Gets the name of the <see cref="VillainGroup">Villain</see> object
        /// </para>
        /// </summary>
        public string GroupTitle;
    }
}
