// Stand-in for Telerik UI for Blazor: a numeric input (<input type="number">). A change is parsed
// to T, raised to at least Min when Min is given, and reported through ValueChanged; text that is
// not a T is ignored.
using System.Globalization;
using System.Linq.Expressions;
using Microsoft.AspNetCore.Components;
using Microsoft.AspNetCore.Components.Forms;
using Microsoft.AspNetCore.Components.Rendering;
using Telerik.Blazor.Components.Common;

namespace Telerik.Blazor.Components;

public class TelerikNumericTextBox<T> : ComponentBase
{
    private bool _hasMin;

    [CascadingParameter]
    private EditContext? EditContext { get; set; }

    [Parameter]
    public T? Min { get; set; }

    [Parameter]
    public T? Value { get; set; }

    [Parameter]
    public EventCallback<T> ValueChanged { get; set; }

    [Parameter]
    public Expression<Func<T>>? ValueExpression { get; set; }

    public override Task SetParametersAsync(ParameterView parameters)
    {
        // For a value type, an unset Min and a Min of 0 look the same, so note whether it was given.
        _hasMin = parameters.TryGetValue<T>(nameof(Min), out _);
        return base.SetParametersAsync(parameters);
    }

    protected override void BuildRenderTree(RenderTreeBuilder builder)
    {
        builder.OpenElement(0, "input");
        builder.AddAttribute(1, "type", "number");
        builder.AddAttribute(2, "class", "k-input k-numerictextbox");
        if (_hasMin)
        {
            builder.AddAttribute(3, "min", Convert.ToString(Min, CultureInfo.InvariantCulture));
        }
        builder.AddAttribute(4, "value", Convert.ToString(Value, CultureInfo.InvariantCulture));
        builder.AddAttribute(5, "onchange", EventCallback.Factory.Create<ChangeEventArgs>(this, ChangeAsync));
        builder.CloseElement();
    }

    private async Task ChangeAsync(ChangeEventArgs e)
    {
        T? value;
        try
        {
            value = FieldAccessor.ConvertTo<T>(e.Value?.ToString());
        }
        catch (Exception ex) when (ex is FormatException or InvalidCastException or OverflowException or ArgumentException)
        {
            return;
        }

        if (value is null)
        {
            return;
        }

        if (_hasMin && Comparer<T>.Default.Compare(value, Min!) < 0)
        {
            value = Min;
        }

        await ValueChanged.InvokeAsync(value!);
        FieldAccessor.NotifyFieldChanged(EditContext, ValueExpression);
    }
}
