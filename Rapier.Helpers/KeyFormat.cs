/*
 * Turns spaces into underscores and caps keys at 100 characters.
 */
namespace Rapier.Helpers
{
    public static class KeyFormat
    {
        public static string ToKey(string value)
        {
            return value.Replace(" ", "_").Substring(0, Math.Min(100, value.Length));
        }
    }
}
