// Stand-in for Telerik UI for Blazor: the column declarations of a TelerikGrid. They render nothing
// themselves; they add themselves to the enclosing grid, which draws their header and cells.
using Microsoft.AspNetCore.Components;
using Microsoft.AspNetCore.Components.Rendering;
using Telerik.Blazor.Components.Common;

namespace Telerik.Blazor.Components;

/// <summary>
/// A data column: each cell shows Template given the row, or else the row's Field property.
/// Visible == false hides it.
/// </summary>
public class GridColumn : ComponentBase, IDisposable
{
    [CascadingParameter]
    internal GridState? Grid { get; set; }

    [Parameter]
    public string? Field { get; set; }

    [Parameter]
    public string? Title { get; set; }

    [Parameter]
    public bool Filterable { get; set; } = true;

    [Parameter]
    public string? Width { get; set; }

    [Parameter]
    public bool? Visible { get; set; }

    [Parameter]
    public RenderFragment<object>? Template { get; set; }

    protected override void OnInitialized() => GridColumnRegistration.Add(Grid, this);

    protected override void BuildRenderTree(RenderTreeBuilder builder)
    {
    }

    public void Dispose() => Grid?.Columns.Remove(this);
}

/// <summary>
/// A column of command buttons: ChildContent is rendered in each row, given that row, and the
/// GridCommandButtons in it act on that row.
/// </summary>
public class GridCommandColumn : ComponentBase, IDisposable
{
    [CascadingParameter]
    internal GridState? Grid { get; set; }

    [Parameter]
    public string? Width { get; set; }

    [Parameter]
    public RenderFragment<object>? ChildContent { get; set; }

    protected override void OnInitialized() => GridColumnRegistration.Add(Grid, this);

    protected override void BuildRenderTree(RenderTreeBuilder builder)
    {
    }

    public void Dispose() => Grid?.Columns.Remove(this);
}

internal static class GridColumnRegistration
{
    public static void Add(GridState? grid, IComponent column)
    {
        if (grid is null)
        {
            throw new InvalidOperationException($"{column.GetType().Name} must be placed in a TelerikGrid's GridColumns.");
        }

        grid.Columns.Add(column);
    }
}
