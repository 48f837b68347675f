/*
 * Lays out an optional label and any child content as two ends of one full-width flex row, for
 * forms where the input sits inline with its caption.
 */
using Microsoft.AspNetCore.Components;
using Microsoft.AspNetCore.Components.Rendering;

namespace LegendaryRandomizer.Components.Controls;

public class TmInlineInput : ComponentBase
{
    [Parameter]
    public string Id { get; set; }

    [Parameter]
    public string Label { get; set; }

    [Parameter]
    public RenderFragment ChildContent { get; set; }

    protected override void BuildRenderTree(RenderTreeBuilder builder)
    {
        builder.OpenElement(0, "div");
        builder.AddAttribute(1, "class", "w-full py-2 flex justify-between");
        // A null, empty or whitespace Label leaves out the label div completely, so the child
        // content is the row's only item and has nothing to be pushed apart from.
        if (!string.IsNullOrWhiteSpace(Label))
        {
            builder.OpenElement(2, "div");
            builder.AddAttribute(3, "class", "control-label-large");
            builder.AddContent(4, Label);
            builder.CloseElement();
        }
        builder.OpenElement(5, "div");
        builder.AddAttribute(6, "class", "form-input-inline");
        builder.AddContent(7, ChildContent);
        builder.CloseElement();
        builder.CloseElement();
    }
}
