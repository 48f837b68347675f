namespace Rapier.Helpers
{
    /// <summary>
    /// Helper class representing the epoch, or the beginning of Rapier's universe.
    /// </summary>
    public static class RapierDate
    {
        /// <summary>
        /// Default for new DateTime creation.
        /// </summary>
        public static DateTime Epoch()
        {
            // Kind is Unspecified, with no time zone attached.
            return new DateTime(2012, 12, 21);
        }
    }
}
