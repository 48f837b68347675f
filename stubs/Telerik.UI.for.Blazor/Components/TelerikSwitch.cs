// Stand-in for Telerik UI for Blazor: an on/off switch drawn as a checkbox. Toggling raises
// ValueChanged and then OnChange with the new value; it is disabled while Enabled is false.
using System.Linq.Expressions;
using Microsoft.AspNetCore.Components;
using Microsoft.AspNetCore.Components.Forms;
using Microsoft.AspNetCore.Components.Rendering;
using Telerik.Blazor.Components.Common;

namespace Telerik.Blazor.Components;

public class TelerikSwitch<TValue> : ComponentBase
{
    [CascadingParameter]
    private EditContext? EditContext { get; set; }

    /// <summary>
    /// On when it is true (TValue is bool or bool? in practice).
    /// </summary>
    [Parameter]
    public TValue? Value { get; set; }

    [Parameter]
    public EventCallback<TValue> ValueChanged { get; set; }

    [Parameter]
    public Expression<Func<TValue>>? ValueExpression { get; set; }

    [Parameter]
    public bool Enabled { get; set; } = true;

    /// <summary>
    /// Raised after ValueChanged with the new value.
    /// </summary>
    [Parameter]
    public EventCallback<object> OnChange { get; set; }

    protected override void BuildRenderTree(RenderTreeBuilder builder)
    {
        var on = Value is true;
        builder.OpenElement(0, "label");
        builder.AddAttribute(1, "class", $"k-switch {(on ? "k-switch-on" : "k-switch-off")}{(Enabled ? string.Empty : " k-disabled")}");
        builder.OpenElement(2, "input");
        builder.AddAttribute(3, "type", "checkbox");
        builder.AddAttribute(4, "role", "switch");
        builder.AddAttribute(5, "checked", on);
        builder.AddAttribute(6, "disabled", !Enabled);
        builder.AddAttribute(7, "onchange", EventCallback.Factory.Create<ChangeEventArgs>(this, ToggleAsync));
        builder.CloseElement();
        builder.CloseElement();
    }

    private async Task ToggleAsync(ChangeEventArgs e)
    {
        if (!Enabled)
        {
            return;
        }

        var on = e.Value is bool b ? b : bool.TryParse(e.Value?.ToString(), out var parsed) && parsed;
        var value = FieldAccessor.ConvertTo<TValue>(on);
        await ValueChanged.InvokeAsync(value!);
        FieldAccessor.NotifyFieldChanged(EditContext, ValueExpression);
        await OnChange.InvokeAsync(value);
    }
}
