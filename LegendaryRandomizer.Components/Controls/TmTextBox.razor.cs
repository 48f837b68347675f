/*
 * Provides a string input built on Blazor's InputBase, so it takes part in form binding and
 * validation through the usual Value, ValueChanged and ValueExpression parameters. It renders the
 * same label, container and validation layout as TmInputContainer but owns its input element,
 * which is either a text or a password box. Each change event writes CurrentValue, which raises
 * ValueChanged and tells the edit context the field changed.
 */
using Microsoft.AspNetCore.Components;
using Microsoft.AspNetCore.Components.Forms;
using Microsoft.AspNetCore.Components.Rendering;
using System.Linq.Expressions;

namespace LegendaryRandomizer.Components.Controls;

/// <summary>
/// A Simple Text Box
/// </summary>
public class TmTextBox : InputBase<string>
{
    [Parameter]
    public string Id { get; set; }

    [Parameter]
    public string Label { get; set; }

    [Parameter]
    public Expression<Func<string>> ValidationFor { get; set; }

    [Parameter]
    public string Width { get; set; }

    [Parameter]
    public bool Disabled { get; set; }

    [Parameter]
    public bool Password { get; set; }

    protected override void BuildRenderTree(RenderTreeBuilder builder)
    {
        builder.OpenElement(0, "div");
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
        builder.OpenElement(8, "input");
        builder.AddAttribute(9, "type", Password ? "password" : "text");
        // CssClass comes from InputBase and carries the field's validation state classes from the
        // edit context, so they are appended after the fixed styling.
        builder.AddAttribute(10, "class", "form-input sm:text-sm sm:leading-5 " + CssClass);
        builder.AddAttribute(11, "id", Id);
        // Blazor leaves out a bool attribute whose value is false, so the input is only disabled
        // when Disabled is true.
        builder.AddAttribute(12, "disabled", Disabled);
        builder.AddAttribute(13, "value", BindConverter.FormatValue(CurrentValue));
        // The binder only fires on change, which in browsers means on commit or blur, not on every
        // keystroke.
        builder.AddAttribute(14, "onchange", EventCallback.Factory.CreateBinder(this, value => CurrentValue = value, CurrentValue));
        // This marks onchange as the handler that updates "value", so the renderer's diff agrees
        // with what the user typed.
        builder.SetUpdatesAttributeName("value");
        builder.CloseElement();
        builder.CloseElement();
        if (ValidationFor != null)
        {
            builder.OpenElement(15, "div");
            builder.AddAttribute(16, "class", "control-validation");
            builder.OpenComponent<ValidationMessage<string>>(17);
            builder.AddAttribute(18, "For", ValidationFor);
            builder.CloseComponent();
            builder.CloseElement();
        }
        builder.CloseElement();
    }

    // Default the parsing to the value already being a string
    protected override bool TryParseValueFromString(string value, out string result, out string validationErrorMessage)
    {
        // Any string is accepted unchanged, so parsing can never add a validation error. The
        // onchange binder above sets CurrentValue directly and does not pass through this method.
        result = value;
        validationErrorMessage = null;
        return true;
    }
}
