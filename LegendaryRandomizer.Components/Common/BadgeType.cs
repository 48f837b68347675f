/*
 * Six badge kinds, numbered 0 to 5 in declaration order.
 */
namespace LegendaryRandomizer.Components.Common;

public enum BadgeType
{
    Neutral,
    Info,
    Error,
    Warning,
    Success,
    None
}
