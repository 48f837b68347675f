// Stand-in for Telerik UI for Blazor: a multi-select. The chosen values show as chips with a remove
// button, and a <select> lists the items not chosen yet; adding or removing one raises ValueChanged
// with a new list.
using System.Globalization;
using System.Linq.Expressions;
using Microsoft.AspNetCore.Components;
using Microsoft.AspNetCore.Components.Forms;
using Microsoft.AspNetCore.Components.Rendering;
using Microsoft.AspNetCore.Components.Web;
using Telerik.Blazor.Components.Common;

namespace Telerik.Blazor.Components;

public class TelerikMultiSelect<TItem, TValue> : ComponentBase
{
    private List<TItem> _items = new();

    [CascadingParameter]
    private EditContext? EditContext { get; set; }

    [Parameter]
    public IEnumerable<TItem>? Data { get; set; }

    [Parameter]
    public List<TValue>? Value { get; set; }

    [Parameter]
    public EventCallback<List<TValue>> ValueChanged { get; set; }

    [Parameter]
    public Expression<Func<List<TValue>>>? ValueExpression { get; set; }

    protected override void BuildRenderTree(RenderTreeBuilder builder)
    {
        _items = Data?.ToList() ?? new List<TItem>();
        var chosen = Value ?? new List<TValue>();

        builder.OpenElement(0, "div");
        builder.AddAttribute(1, "class", "k-multiselect");

        builder.OpenElement(2, "div");
        builder.AddAttribute(3, "class", "k-chip-list");
        foreach (var value in chosen)
        {
            var text = TextOf(value);
            builder.OpenElement(4, "span");
            builder.AddAttribute(5, "class", "k-chip");
            builder.OpenElement(6, "span");
            builder.AddAttribute(7, "class", "k-chip-label");
            builder.AddContent(8, text);
            builder.CloseElement();
            builder.OpenElement(9, "button");
            builder.AddAttribute(10, "type", "button");
            builder.AddAttribute(11, "class", "k-chip-remove");
            builder.AddAttribute(12, "aria-label", $"Remove {text}");
            builder.AddAttribute(13, "onclick", EventCallback.Factory.Create<MouseEventArgs>(this, () => RemoveAsync(value)));
            builder.AddContent(14, "×");
            builder.CloseElement();
            builder.CloseElement();
        }
        builder.CloseElement();

        builder.OpenElement(15, "select");
        builder.AddAttribute(16, "class", "k-input");
        builder.AddAttribute(17, "value", string.Empty);
        builder.AddAttribute(18, "onchange", EventCallback.Factory.Create<ChangeEventArgs>(this, AddAsync));
        builder.OpenElement(19, "option");
        builder.AddAttribute(20, "value", string.Empty);
        builder.AddContent(21, "Add…");
        builder.CloseElement();
        for (var i = 0; i < _items.Count; i++)
        {
            if (chosen.Contains(ValueOf(_items[i])))
            {
                continue;
            }

            builder.OpenElement(22, "option");
            builder.AddAttribute(23, "value", i.ToString(CultureInfo.InvariantCulture));
            builder.AddContent(24, FieldAccessor.Text(_items[i], null));
            builder.CloseElement();
        }
        builder.CloseElement();

        builder.CloseElement();
    }

    /// <summary>
    /// Each item is converted to the value itself and shown by its own text. This stub has no
    /// TextField or ValueField, unlike Telerik's MultiSelect, which reads an item's Text and Value
    /// fields by default.
    /// </summary>
    private static TValue ValueOf(TItem item) => FieldAccessor.ConvertTo<TValue>(item)!;

    private string TextOf(TValue value)
    {
        var index = _items.FindIndex(item => EqualityComparer<TValue>.Default.Equals(ValueOf(item), value));
        return index >= 0 ? FieldAccessor.Text(_items[index], null) : FieldAccessor.Text(value, null);
    }

    private async Task AddAsync(ChangeEventArgs e)
    {
        if (!int.TryParse(e.Value?.ToString(), NumberStyles.Integer, CultureInfo.InvariantCulture, out var index)
            || index < 0 || index >= _items.Count)
        {
            return;
        }

        var value = ValueOf(_items[index]);
        var current = Value ?? new List<TValue>();
        if (!current.Contains(value))
        {
            await ChangeAsync(new List<TValue>(current) { value });
        }
    }

    private Task RemoveAsync(TValue value)
    {
        var list = new List<TValue>(Value ?? new List<TValue>());
        list.Remove(value);
        return ChangeAsync(list);
    }

    private async Task ChangeAsync(List<TValue> list)
    {
        await ValueChanged.InvokeAsync(list);
        FieldAccessor.NotifyFieldChanged(EditContext, ValueExpression);
    }
}
