namespace LegendaryRandomizer.Service.Models
{
    /// <summary>
    /// <para>
    /// Represents the lists of cards used in the course of building a game of Legendary
    /// Determined by <see cref="LegendaryScheme">the scheme</see> chosen.
    /// </para>
    /// </summary>
    public class MastermindDeck
    {

        /// <summary>
        /// <para>
        /// Instantiates a new <see cref="MastermindDeck"/> object
        /// </para>
        /// </summary>
        public MastermindDeck()
        {
            // All three lists start empty rather than null, so callers can add to them or
            // enumerate them straight away. They are public fields, though, so a caller can still
            // set them to null.
            Allies = new List<Hero>();
            Henchmen = new List<VillainGroup>();
            Special = new List<string>();
        }

        /// <summary>
        /// <para>
        /// Gets the <see cref="Hero">Allies</see> of a <see cref="MasterMind">Mastermind</see> to be added to the <see cref="HeroDeck"> Hero Deck</see>
        /// </para>
        /// </summary>
        public List<Hero> Allies;

        /// <summary>
        /// <para>
        /// Gets the <see cref="VillainGroup">Henchmen</see> the <see cref="MasterMind">Mastermind</see> selected has
        /// association with
        /// </para>
        /// </summary>
        public List<VillainGroup> Henchmen;

        /// <summary>
        /// <para>
        /// Gets the <see cref="MasterMind">Mastermind</see>'s unique abiltity that the mastermind special penatly rule
        /// uses
        /// </para>
        /// </summary>
        public List<string> Special;
    }
}
