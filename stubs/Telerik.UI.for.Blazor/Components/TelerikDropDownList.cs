// Stand-in for Telerik UI for Blazor: a drop-down list drawn as a <select> of Data's items, showing
// each item's TextField and binding its ValueField (or the item itself). Choosing an option raises
// ValueChanged and then OnChange with the new value. Filterable adds a text box that narrows the
// options by FilterOperator.
using System.Globalization;
using System.Linq.Expressions;
using Microsoft.AspNetCore.Components;
using Microsoft.AspNetCore.Components.Forms;
using Microsoft.AspNetCore.Components.Rendering;
using Telerik.Blazor.Components.Common;

namespace Telerik.Blazor.Components;

public class TelerikDropDownList<TItem, TValue> : ComponentBase
{
    private List<TItem> _items = new();
    private string _filter = string.Empty;

    [CascadingParameter]
    private EditContext? EditContext { get; set; }

    [Parameter]
    public IEnumerable<TItem>? Data { get; set; }

    [Parameter]
    public string? TextField { get; set; }

    [Parameter]
    public string? ValueField { get; set; }

    [Parameter]
    public TValue? Value { get; set; }

    [Parameter]
    public EventCallback<TValue> ValueChanged { get; set; }

    [Parameter]
    public Expression<Func<TValue>>? ValueExpression { get; set; }

    [Parameter]
    public bool Filterable { get; set; }

    [Parameter]
    public StringFilterOperator FilterOperator { get; set; } = StringFilterOperator.StartsWith;

    /// <summary>
    /// Raised after ValueChanged with the chosen value.
    /// </summary>
    [Parameter]
    public EventCallback<object> OnChange { get; set; }

    protected override void BuildRenderTree(RenderTreeBuilder builder)
    {
        _items = Data?.ToList() ?? new List<TItem>();
        var selected = _items.FindIndex(item => EqualityComparer<TValue>.Default.Equals(ValueOf(item), Value));

        builder.OpenElement(0, "span");
        builder.AddAttribute(1, "class", "k-dropdownlist");
        if (Filterable)
        {
            builder.OpenElement(2, "input");
            builder.AddAttribute(3, "type", "search");
            builder.AddAttribute(4, "class", "k-input k-dropdownlist-filter");
            builder.AddAttribute(5, "placeholder", "Filter");
            builder.AddAttribute(6, "aria-label", "Filter the options");
            builder.AddAttribute(7, "value", _filter);
            builder.AddAttribute(8, "oninput", EventCallback.Factory.Create<ChangeEventArgs>(this, e => _filter = e.Value?.ToString() ?? string.Empty));
            builder.CloseElement();
        }

        builder.OpenElement(9, "select");
        builder.AddAttribute(10, "class", "k-input");
        builder.AddAttribute(11, "onchange", EventCallback.Factory.Create<ChangeEventArgs>(this, SelectAsync));
        // Blazor applies a select's value once its options are in place, so the bound item shows.
        builder.AddAttribute(12, "value", selected < 0 ? string.Empty : selected.ToString(CultureInfo.InvariantCulture));
        if (selected < 0)
        {
            // Nothing in Data has the bound value, so an empty option stands selected.
            builder.OpenElement(13, "option");
            builder.AddAttribute(14, "value", string.Empty);
            builder.CloseElement();
        }
        for (var i = 0; i < _items.Count; i++)
        {
            var text = FieldAccessor.Text(_items[i], TextField);
            // The selected item stays listed whatever the filter says.
            if (i != selected && !FieldAccessor.Matches(text, _filter, FilterOperator))
            {
                continue;
            }

            builder.OpenElement(15, "option");
            builder.AddAttribute(16, "value", i.ToString(CultureInfo.InvariantCulture));
            builder.AddContent(17, text);
            builder.CloseElement();
        }
        builder.CloseElement();

        builder.CloseElement();
    }

    private TValue? ValueOf(TItem item) => FieldAccessor.ConvertTo<TValue>(FieldAccessor.Read(item, ValueField));

    private async Task SelectAsync(ChangeEventArgs e)
    {
        if (!int.TryParse(e.Value?.ToString(), NumberStyles.Integer, CultureInfo.InvariantCulture, out var index)
            || index < 0 || index >= _items.Count)
        {
            return;
        }

        var value = ValueOf(_items[index]);
        await ValueChanged.InvokeAsync(value!);
        FieldAccessor.NotifyFieldChanged(EditContext, ValueExpression);
        await OnChange.InvokeAsync(value);
    }
}
