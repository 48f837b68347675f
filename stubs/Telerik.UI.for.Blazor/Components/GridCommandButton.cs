// Stand-in for Telerik UI for Blazor: a grid command button. In a GridCommandColumn it acts on its
// row; in a grid's toolbar it has no row. A click raises OnClick with the row as Item, and a
// "Delete" command then raises the grid's OnDelete too.
using Microsoft.AspNetCore.Components;
using Microsoft.AspNetCore.Components.Rendering;
using Microsoft.AspNetCore.Components.Web;
using Telerik.Blazor.Components.Common;

namespace Telerik.Blazor.Components;

public class GridCommandButton : ComponentBase
{
    [CascadingParameter]
    internal GridState? Grid { get; set; }

    [CascadingParameter]
    internal GridRowContext? Row { get; set; }

    [Parameter]
    public string? Command { get; set; }

    [Parameter]
    public string? Title { get; set; }

    /// <summary>
    /// A FontIcon (or any value); shown as a span with the class k-i-&lt;kebab-case name&gt;.
    /// </summary>
    [Parameter]
    public object? Icon { get; set; }

    /// <summary>
    /// Accepted for the callers; rows are never in edit mode in the stand-in, so buttons always show.
    /// </summary>
    [Parameter]
    public bool ShowInEdit { get; set; } = true;

    [Parameter]
    public EventCallback<GridCommandEventArgs> OnClick { get; set; }

    [Parameter]
    public RenderFragment? ChildContent { get; set; }

    protected override void BuildRenderTree(RenderTreeBuilder builder)
    {
        builder.OpenElement(0, "button");
        builder.AddAttribute(1, "type", "button");
        builder.AddAttribute(2, "class", string.IsNullOrEmpty(Command) ? "k-button" : $"k-button k-grid-{Command}");
        builder.AddAttribute(3, "title", Title);
        builder.AddAttribute(4, "onclick", EventCallback.Factory.Create<MouseEventArgs>(this, ClickAsync));
        if (Icon is not null)
        {
            builder.OpenElement(5, "span");
            builder.AddAttribute(6, "class", $"k-icon k-i-{KebabCase(Icon.ToString() ?? string.Empty)}");
            builder.AddAttribute(7, "aria-hidden", "true");
            builder.CloseElement();
        }
        builder.AddContent(8, ChildContent);
        builder.CloseElement();
    }

    private async Task ClickAsync()
    {
        var args = new GridCommandEventArgs { Item = Row?.Item };
        await OnClick.InvokeAsync(args);
        if (Command == "Delete" && Grid is not null)
        {
            await Grid.DeleteAsync(args);
        }
    }

    private static string KebabCase(string name) =>
        string.Concat(name.Select((c, i) => char.IsUpper(c) ? (i > 0 ? "-" : string.Empty) + char.ToLowerInvariant(c) : c.ToString()));
}
