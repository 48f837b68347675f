namespace LegendaryRandomizer.Service.Models
{
    /// <summary>
    /// Represents a <see cref="PlayerRole">Player Role</see> used in the <see cref="LegendaryScheme.PointOfNoReturn">Point Of No Return</see> scheme.
    /// </summary>
    public class PlayerRole
    {
        /// <summary>
        /// <para>
        /// Gets the name of the <see cref="PlayerRole">Player Role</see>
        /// </para>
        /// </summary>
        public string Name { get; set; }

        /// <summary>
        /// <para>
        /// Gets the <see cref="LegendaryExpansion"> expansion set</see> the <see cref="PlayerRole">Player Role</see> is found in
        /// </para>
        /// </summary>
        public SetDetails Expansion { get; set; }

        /// <summary>
        /// <para>
        /// Gets the defense of the <see cref="PlayerRole">Player Role</see>
        /// </para>
        /// </summary>
        public int Defense { get; set; }

        /// <summary>
        /// <para>
        /// Gets the health of the <see cref="PlayerRole">Player Role</see>
        /// </para>
        /// </summary>
        public int Health { get; set; }

        /// <summary>
        /// <para>
        /// Gets whether the gender of the <see cref="PlayerRole">Player Role</see> is female
        /// </para>
        /// </summary>
        public bool Female { get; set; }

        /// <summary>
        /// <para>
        /// Gets whether the gender of the <see cref="PlayerRole">Player Role</see> is male
        /// </para>
        /// </summary>
        public bool Male { get; set; }


        /// <summary>
        /// <para>
        /// Gets whether the gender of the <see cref="PlayerRole">Player Role</see> is not male or female
        /// </para>
        /// </summary>
        public bool Other { get; set; }

        /// <summary>
        /// <para>
        /// Gets whether the <see cref="PlayerRole">Player Role</see> is the needed variant forthe <see cref="LegendaryScheme.Predator">Predator</see> scheme
        /// </para>
        /// </summary>
        public bool Predator { get; set; }

    }
}
