/*
 * Wraps child input content in a block with an optional width, an optional label and an optional
 * validation message. The label's for attribute uses Id, so it only points at the child input if
 * that input carries the same id. TItem is the type of the field that ValidationFor selects, and
 * the ValidationMessage it drives reads errors from the EditContext cascaded by an enclosing form.
 */
using Microsoft.AspNetCore.Components;
using Microsoft.AspNetCore.Components.Forms;
using Microsoft.AspNetCore.Components.Rendering;
using System.Linq.Expressions;

namespace LegendaryRandomizer.Components.Controls;

public class TmInputContainer<TItem> : ComponentBase
{
    [Parameter]
    public string Id { get; set; }

    [Parameter]
    public string Label { get; set; }

    [Parameter]
    public Expression<Func<TItem>> ValidationFor { get; set; }

    [Parameter]
    public string Width { get; set; }

    [Parameter]
    public RenderFragment ChildContent { get; set; }

    protected override void BuildRenderTree(RenderTreeBuilder builder)
    {
        builder.OpenElement(0, "div");
        // Width is copied as raw CSS: "20rem" gives "width:20rem;", and an empty Width gives an
        // empty style.
        builder.AddAttribute(1, "style", string.IsNullOrWhiteSpace(Width) ? "" : "width:" + Width + ";");
        if (!string.IsNullOrWhiteSpace(Label))
        {
            builder.OpenElement(2, "label");
            builder.AddAttribute(3, "class", "control-label");
            builder.AddAttribute(4, "for", Id);
            builder.AddContent(5, Label);
            builder.CloseElement();
        }
        builder.OpenElement(6, "div");
        builder.AddAttribute(7, "class", "form-input-container");
        builder.AddContent(8, ChildContent);
        builder.CloseElement();
        // Without ValidationFor no validation wrapper is rendered, so errors for the field are not
        // shown here.
        if (ValidationFor != null)
        {
            builder.OpenElement(9, "div");
            builder.AddAttribute(10, "class", "control-validation");
            builder.OpenComponent<ValidationMessage<TItem>>(11);
            builder.AddAttribute(12, "For", ValidationFor);
            builder.CloseComponent();
            builder.CloseElement();
        }
        builder.CloseElement();
    }
}
