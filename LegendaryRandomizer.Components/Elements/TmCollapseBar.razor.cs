/*
 * Renders a clickable header with the child content below it, showing the content only while the
 * private _open flag is set; the flag takes its first value from Show and each header click flips
 * it.
 */
using Microsoft.AspNetCore.Components;
using Microsoft.AspNetCore.Components.Rendering;

namespace LegendaryRandomizer.Components.Elements;

/// <summary>
/// A title bar over a section; clicking the bar opens and closes the section. Show only sets how
/// it starts: open unless false.
/// </summary>
public class TmCollapseBar : ComponentBase
{
    private bool _open;

    [Parameter]
    public string? Title { get; set; }

    [Parameter]
    public string? TitleColor { get; set; }

    [Parameter]
    public string? TitleBackground { get; set; }

    [Parameter]
    public bool Show { get; set; } = true;

    [Parameter]
    public RenderFragment? ChildContent { get; set; }

    protected override void OnInitialized()
    {
        _open = Show;
    }

    protected override void BuildRenderTree(RenderTreeBuilder builder)
    {
        builder.OpenElement(0, "div");
        builder.AddAttribute(1, "class", "mt-2");

        builder.OpenElement(2, "div");
        builder.AddAttribute(3, "class", "px-2 py-1 cursor-pointer font-bold " + TitleColor + " " + TitleBackground);
        // Creating the callback with this as receiver makes Blazor re-render the component after
        // the lambda runs, which redraws the header marker and adds or removes the body.
        builder.AddAttribute(4, "onclick", EventCallback.Factory.Create(this, () => _open = !_open));
        builder.AddContent(5, (_open ? "\u25BE " : "\u25B8 ") + Title);
        builder.CloseElement();

        // When closed, no frames are emitted for ChildContent, so any child components are
        // disposed and lose their state; reopening builds them again.
        if (_open)
        {
            builder.OpenElement(6, "div");
            builder.AddAttribute(7, "class", "p-2");
            builder.AddContent(8, ChildContent);
            builder.CloseElement();
        }

        builder.CloseElement();
    }
}
