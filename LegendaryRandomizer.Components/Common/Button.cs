/*
 * Holds button options: a Type enum, string values for color names, and short size codes.
 */
namespace LegendaryRandomizer.Components.Common;

public static class Button
{
    /// <summary>
    /// Members take the values 0, 1 and 2 in the order shown.
    /// </summary>
    public enum Type
    {
        Button,
        Submit,
        Reset
    }

    public static class Color
    {
        public static string White = "white";

        public static string Black = "black";

        public static string Gray = "gray";

        public static string Red = "red";

        public static string Orange = "orange";

        public static string Yellow = "yellow";

        public static string Green = "green";

        public static string Teal = "teal";

        public static string Blue = "blue";

        public static string Indigo = "indigo";

        public static string Purple = "purple";

        public static string Pink = "pink";
    }

    /// <summary>
    /// Size codes run from ExtraSmall "xs" up to Large "l", with Small "s" and Normal "n" between
    /// them.
    /// </summary>
    public static class Size
    {
        public static string ExtraSmall = "xs";

        public static string Small = "s";

        public static string Normal = "n";

        public static string Large = "l";
    }
}
