// Stand-in for Telerik UI for Blazor: a data grid drawn as an HTML table. GridColumns declares the
// columns (GridColumn, GridCommandColumn); the grid shows a header with their titles, an optional
// filter box per column, and one row per item of Data. Sortable makes the titles sort on click.
using Microsoft.AspNetCore.Components;
using Microsoft.AspNetCore.Components.Rendering;
using Telerik.Blazor.Components.Common;

namespace Telerik.Blazor.Components;

public class TelerikGrid<TItem> : ComponentBase
{
    public TelerikGrid()
    {
        State = new GridState(args => OnDelete.InvokeAsync(args));
    }

    [Parameter]
    public IEnumerable<TItem>? Data { get; set; }

    /// <summary>
    /// Accepted for the callers; the stand-in never puts a row in edit mode.
    /// </summary>
    [Parameter]
    public GridEditMode EditMode { get; set; }

    [Parameter]
    public GridFilterMode FilterMode { get; set; }

    /// <summary>
    /// Raised, after its OnClick, by a command button whose Command is "Delete".
    /// </summary>
    [Parameter]
    public EventCallback<GridCommandEventArgs> OnDelete { get; set; }

    [Parameter]
    public bool Sortable { get; set; }

    [Parameter]
    public RenderFragment? GridToolBarTemplate { get; set; }

    [Parameter]
    public RenderFragment? GridColumns { get; set; }

    internal GridState State { get; }

    protected override void BuildRenderTree(RenderTreeBuilder builder)
    {
        builder.OpenElement(0, "div");
        builder.AddAttribute(1, "class", "k-grid");
        builder.OpenComponent<CascadingValue<GridState>>(2);
        builder.AddComponentParameter(3, "Value", State);
        builder.AddComponentParameter(4, "IsFixed", true);
        builder.AddComponentParameter(5, "ChildContent", (RenderFragment)(content =>
        {
            if (GridToolBarTemplate is not null)
            {
                content.OpenElement(6, "div");
                content.AddAttribute(7, "class", "k-toolbar k-grid-toolbar");
                content.AddContent(8, GridToolBarTemplate);
                content.CloseElement();
            }

            // The column components render nothing; they only add themselves to State.Columns.
            // The body is a child component, so it renders after the columns have received their
            // parameters in the same pass, and it reads them from State.Columns.
            content.AddContent(9, GridColumns);
            content.OpenComponent<GridBody<TItem>>(10);
            content.AddComponentParameter(11, "Grid", this);
            content.CloseComponent();
        }));
        builder.CloseComponent();
        builder.CloseElement();
    }
}

/// <summary>
/// The table of a TelerikGrid. It keeps the sort and filter state.
/// </summary>
internal sealed class GridBody<TItem> : ComponentBase
{
    private readonly Dictionary<GridColumn, string> _filters = new();
    private GridColumn? _sortColumn;
    private bool _sortDescending;

    [Parameter]
    public TelerikGrid<TItem> Grid { get; set; } = default!;

    protected override void BuildRenderTree(RenderTreeBuilder builder)
    {
        var columns = Grid.State.Columns.Where(IsShown).ToList();
        // Any FilterMode other than None draws a row of filter text boxes here, while Telerik's
        // FilterMenu mode opens a filter menu from each column header instead.
        var showFilters = Grid.FilterMode != GridFilterMode.None
            && columns.OfType<GridColumn>().Any(c => c.Filterable && !string.IsNullOrEmpty(c.Field));
        var rows = Rows(columns);

        builder.OpenElement(0, "table");
        builder.AddAttribute(1, "class", "k-grid-table");

        builder.OpenElement(2, "thead");
        builder.OpenElement(3, "tr");
        foreach (var column in columns)
        {
            builder.OpenRegion(4);
            RenderHeader(builder, column);
            builder.CloseRegion();
        }
        builder.CloseElement();
        if (showFilters)
        {
            builder.OpenElement(5, "tr");
            builder.AddAttribute(6, "class", "k-filter-row");
            foreach (var column in columns)
            {
                builder.OpenRegion(7);
                RenderFilter(builder, column);
                builder.CloseRegion();
            }
            builder.CloseElement();
        }
        builder.CloseElement();

        builder.OpenElement(8, "tbody");
        foreach (var item in rows)
        {
            builder.OpenElement(9, "tr");
            builder.AddAttribute(10, "class", "k-master-row");
            foreach (var column in columns)
            {
                builder.OpenRegion(11);
                RenderCell(builder, column, item);
                builder.CloseRegion();
            }
            builder.CloseElement();
        }
        if (rows.Count == 0)
        {
            builder.OpenElement(12, "tr");
            builder.AddAttribute(13, "class", "k-grid-norecords");
            builder.OpenElement(14, "td");
            builder.AddAttribute(15, "colspan", Math.Max(columns.Count, 1));
            builder.AddContent(16, "No records available.");
            builder.CloseElement();
            builder.CloseElement();
        }
        builder.CloseElement();

        builder.CloseElement();
    }

    private static bool IsShown(IComponent column) => column is not GridColumn { Visible: false };

    private List<TItem> Rows(List<IComponent> columns)
    {
        IEnumerable<TItem> rows = Grid.Data ?? Enumerable.Empty<TItem>();
        foreach (var (column, text) in _filters)
        {
            if (columns.Contains(column) && !string.IsNullOrEmpty(text))
            {
                rows = rows.Where(item => FieldAccessor.Matches(FieldAccessor.Text(item, column.Field), text, StringFilterOperator.Contains));
            }
        }

        if (_sortColumn is not null && columns.Contains(_sortColumn))
        {
            var field = _sortColumn.Field;
            rows = _sortDescending
                ? rows.OrderByDescending(item => SortKey(item, field), Comparer<object?>.Default)
                : rows.OrderBy(item => SortKey(item, field), Comparer<object?>.Default);
        }

        return rows.ToList();
    }

    // Values that cannot be compared are sorted by their text.
    private static object? SortKey(TItem item, string? field)
    {
        var value = FieldAccessor.Read(item, field);
        return value is null or IComparable ? value : value.ToString();
    }

    private void RenderHeader(RenderTreeBuilder builder, IComponent column)
    {
        builder.OpenElement(0, "th");
        builder.AddAttribute(1, "class", "k-header");
        if (Width(column) is { Length: > 0 } width)
        {
            builder.AddAttribute(2, "style", $"width:{width};");
        }

        if (column is GridColumn dataColumn)
        {
            var title = dataColumn.Title ?? dataColumn.Field ?? string.Empty;
            if (Grid.Sortable && !string.IsNullOrEmpty(dataColumn.Field))
            {
                var sorted = ReferenceEquals(_sortColumn, dataColumn);
                builder.AddAttribute(3, "aria-sort", sorted ? (_sortDescending ? "descending" : "ascending") : "none");
                builder.OpenElement(4, "button");
                builder.AddAttribute(5, "type", "button");
                builder.AddAttribute(6, "class", "k-link");
                builder.AddAttribute(7, "onclick", EventCallback.Factory.Create(this, () => ToggleSort(dataColumn)));
                builder.AddContent(8, title);
                if (sorted)
                {
                    builder.AddContent(9, _sortDescending ? " ▼" : " ▲");
                }
                builder.CloseElement();
            }
            else
            {
                builder.AddContent(10, title);
            }
        }
        builder.CloseElement();
    }

    private void RenderFilter(RenderTreeBuilder builder, IComponent column)
    {
        builder.OpenElement(0, "td");
        if (column is GridColumn { Filterable: true, Field.Length: > 0 } dataColumn)
        {
            // Every filterable column gets the same plain text box, matched with Contains against
            // the cell's text. Telerik instead gives numeric, date and boolean columns a filter
            // editor of their own type.
            builder.OpenElement(1, "input");
            builder.AddAttribute(2, "type", "search");
            builder.AddAttribute(3, "class", "k-input");
            builder.AddAttribute(4, "placeholder", "Filter");
            builder.AddAttribute(5, "aria-label", $"Filter {dataColumn.Title ?? dataColumn.Field}");
            builder.AddAttribute(6, "value", _filters.GetValueOrDefault(dataColumn, string.Empty));
            builder.AddAttribute(7, "oninput", EventCallback.Factory.Create<ChangeEventArgs>(this,
                e => _filters[dataColumn] = e.Value?.ToString() ?? string.Empty));
            builder.CloseElement();
        }
        builder.CloseElement();
    }

    private void RenderCell(RenderTreeBuilder builder, IComponent column, TItem item)
    {
        builder.OpenElement(0, "td");
        if (column is GridColumn dataColumn)
        {
            if (dataColumn.Template is not null)
            {
                builder.AddContent(1, dataColumn.Template(item!));
            }
            else
            {
                builder.AddContent(2, FieldAccessor.Text(item, dataColumn.Field));
            }
        }
        else if (column is GridCommandColumn { ChildContent: not null } commandColumn)
        {
            builder.AddAttribute(3, "class", "k-command-cell");
            builder.OpenComponent<CascadingValue<GridRowContext>>(4);
            builder.AddComponentParameter(5, "Value", new GridRowContext(item));
            builder.AddComponentParameter(6, "ChildContent", commandColumn.ChildContent(item!));
            builder.CloseComponent();
        }
        builder.CloseElement();
    }

    private static string? Width(IComponent column) => column switch
    {
        GridColumn dataColumn => dataColumn.Width,
        GridCommandColumn commandColumn => commandColumn.Width,
        _ => null,
    };

    // Ascending, then descending, then unsorted.
    private void ToggleSort(GridColumn column)
    {
        if (!ReferenceEquals(_sortColumn, column))
        {
            _sortColumn = column;
            _sortDescending = false;
        }
        else if (!_sortDescending)
        {
            _sortDescending = true;
        }
        else
        {
            _sortColumn = null;
        }
    }
}
