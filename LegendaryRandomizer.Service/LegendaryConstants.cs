/*
 * Holds a shared constant string naming an unknown local user.
 */
namespace LegendaryRandomizer.Service
{
    public static class LegendaryConstants
    {
        public static string NoUsername = "Local Unknown User";
    }
}
