namespace LegendaryRandomizer.Service.Models
{
    /// <summary>
    /// <para>
    /// Represents a <see cref="NestGroup">Nest Group</see> used in the
    /// <see cref="LegendaryScheme.XenomorphOutbreak">Xenomorph Outbreak</see> scheme.
    /// </para>
    /// </summary>
    public class NestGroup
    {
        /// <summary>
        /// <para>
        /// Gets the name of the <see cref="NestGroup">Nest Group</see>.
        /// </para>
        /// </summary>
        public string Name { get; set; }

        /// <summary>
        /// <para>
        /// Gets the <see cref="LegendaryExpansion">Expansion Set</see> the <see cref="NestGroup">Nest Group</see> is
        /// found in.
        /// </para>
        /// </summary>
        public SetDetails Expansion { get; set; }
    }
}
