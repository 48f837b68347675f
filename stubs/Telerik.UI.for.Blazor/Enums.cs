// Stand-in for Telerik UI for Blazor: the option enums the grid and drop-down stand-ins take.
namespace Telerik.Blazor;

/// <summary>
/// How a grid edits rows. The stand-in grid never edits in place, so this is only carried along.
/// </summary>
public enum GridEditMode
{
    None,
    Inline
}

/// <summary>
/// Whether a grid shows filter boxes. FilterRow and FilterMenu both show a text box under each
/// filterable column's title.
/// </summary>
public enum GridFilterMode
{
    None,
    FilterRow,
    FilterMenu
}

/// <summary>
/// How a filterable drop-down matches the typed text against the items' texts (case-insensitive).
/// </summary>
public enum StringFilterOperator
{
    StartsWith,
    Contains,
    EndsWith,
    IsEqualTo
}
