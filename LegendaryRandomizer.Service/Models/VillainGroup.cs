namespace LegendaryRandomizer.Service.Models
{
    /// <summary>
    /// Represents a <see cref="VillainGroup">Villain Group</see> in the <see cref="VillainDeck">VillainDeck</see>
    /// </summary>
    public class VillainGroup
    {
        /// <summary>
        /// <para>
        /// Gets the title of the <see cref="VillainGroup">Villain Group</see>
        /// </para>
        /// </summary>
        public string Name { get; set; }

        /// <summary>
        /// <para>
        /// Gets whether this <see cref="VillainGroup">Villain Group</see> is a type of Villain
        /// in the <see cref="VillainDeck">VillainDeck</see>
        /// </para>
        /// </summary>
        public bool Villain { get; set; }

        /// <summary>
        /// <para>
        /// Gets whether this <see cref="VillainGroup">Villain Group</see> is a type of henchmen
        /// in the <see cref="VillainDeck">VillainDeck</see>
        /// </para>
        /// </summary>
        public bool Henchmen { get; set; }

        /// <summary>
        /// <para>
        /// Gets whether this <see cref="VillainGroup">Villain Group</see> is a type of Adversary
        /// in the <see cref="VillainDeck">VillainDeck</see> as used in the
        /// </para>
        /// </summary>
        public bool Adversary { get; set; }

        /// <summary>
        /// <para>
        /// Gets from which Expanison set this <see cref="VillainGroup">Villain Group</see> is being pulled
        /// </para>
        /// </summary>
        public SetDetails Expansion { get; set; }

        /// <summary>
        /// <para>
        /// Gets the limit on how many of the villain group can be in play at any given time
        /// </para>
        /// </summary>
        public int Limit { get; set; }

        /// <summary>
        /// <para>
        /// Gets whether this <see cref="VillainGroup">Villain Group</see> is used in the
        /// <see cref="LegendaryPenaltyRule.BecomeHero">Become A Hero Penalty Rule</see>
        /// </para>
        /// </summary>
        public bool BecomeHero { get; set; }

        /// <summary>
        /// <para>
        /// Gets whether this <see cref="VillainGroup">Villain Group</see> is used in the
        /// <see cref="LegendaryPenaltyRule.BecomeMastermind">Become A MasterMind Penalty Rule</see>
        /// </para>
        /// </summary>
        public bool BecomeMastermind { get; set; }

        /// <summary>
        /// <para>
        /// Gets whether this <see cref="VillainGroup">Villain Group</see> is used in the
        /// <see cref="LegendaryPhase.Phase1">With Great Powers</see> case.
        /// </para>
        /// </summary>
        public bool Phase1Alternate { get; set; }

        /// <summary>
        /// <para>
        /// Gets whether this <see cref="VillainGroup">Villain Group</see> will replace a villain
        /// group already in the <see cref="VillainDeck"> Villain Deck</see> for the
        /// <see cref="LegendaryPhase.Phase1">With Great Powers</see> case.
        /// </para>
        /// </summary>
        public bool Phase1Replaced { get; set; }

        /// <summary>
        /// <para>
        /// Gets whether the <see cref="VillainGroup">Villain Group</see> is a henchmen of the
        /// Zombie family.
        /// </para>
        /// </summary>
        public bool RiseOfTheLivingDead { get; set; }
    }
}
