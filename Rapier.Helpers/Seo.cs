namespace Rapier.Helpers
{
    /// <summary>
    /// Helper class for handling Search Engine Optimazation (SEO) urls.
    /// </summary>
    public static class Seo
    {
        /// <summary>
        /// Converts space delimited string to SEO compatible (dash) string.
        /// </summary>
        /// <param name="topicSeo">space delimited string to convert.</param>
        /// <returns>SEO modified string.</returns>
        public static string ToSeo(string topicSeo)
        {
            // Round trip is lossy: text that already has dashes comes back with spaces from
            // FromSeo.
            return topicSeo.Replace(" ", "-");
        }

        /// <summary>
        /// Converts dash delimited string to space string.
        /// </summary>
        /// <param name="topicSeo">Dash delimited string.</param>
        /// <returns>space delimited string.</returns>
        public static string FromSeo(string topicSeo)
        {
            // Every dash becomes a space, including dashes that were in the original text.
            return topicSeo.Replace("-", " ");
        }
    }
}
