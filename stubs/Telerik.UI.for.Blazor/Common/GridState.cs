// Stand-in for Telerik UI for Blazor: what a stand-in grid shares with the columns and command
// buttons inside it, through cascading values.
using Microsoft.AspNetCore.Components;

namespace Telerik.Blazor.Components.Common;

/// <summary>
/// Cascaded by a grid. Columns add themselves to Columns when they first render and leave on
/// dispose; a Delete command button calls DeleteAsync, which raises the grid's OnDelete.
/// </summary>
internal sealed class GridState
{
    private readonly Func<GridCommandEventArgs, Task> _delete;

    public GridState(Func<GridCommandEventArgs, Task> delete)
    {
        _delete = delete;
    }

    /// <summary>
    /// GridColumn and GridCommandColumn components, in the order they first rendered.
    /// </summary>
    public List<IComponent> Columns { get; } = new();

    public Task DeleteAsync(GridCommandEventArgs args) => _delete(args);
}

/// <summary>
/// Cascaded around one row's command cell, so its command buttons know their row.
/// </summary>
internal sealed class GridRowContext
{
    public GridRowContext(object? item)
    {
        Item = item;
    }

    public object? Item { get; }
}
