namespace Rapier.Helpers
{
    /// <summary>
    /// Helper class for generating thread safe random numbers.
    /// </summary>
    public static class RapierRandom
    {
        /// <summary>
        /// Shared only to seed per-thread instances; access is locked because Random is not thread
        /// safe.
        /// </summary>
        private static Random _global = new Random();
        /// <summary>
        /// Each thread gets its own instance, created lazily on first call.
        /// </summary>
        [ThreadStatic] private static Random? _local;

        /// <summary>
        /// Generate a thread safe random number.
        /// </summary>
        /// <param name="count">Max random number count.</param>
        /// <returns>Random number.</returns>
        public static int Next(int count)
        {
            var inst = _local;
            if (inst == null)
            {
                int seed;
                lock (_global)
                {
                    // Seeds come from one shared generator, so threads started together do not get
                    // equal seeds.
                    seed = _global.Next();
                }
                _local = inst = new Random(seed);
            }
            // Returns a value from 0 up to count minus 1; a negative count throws.
            return inst.Next(count);
        }
    }
}
