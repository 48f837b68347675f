// Stand-in for Telerik UI for Blazor: shared helpers of the stand-in components. They read an item's
// field by name (TextField, ValueField, a grid column's Field), convert values, match filter text
// and tell an enclosing EditForm that a bound value changed.
using System.Globalization;
using System.Linq.Expressions;
using System.Reflection;
using Microsoft.AspNetCore.Components.Forms;
using Telerik.Blazor;

namespace Telerik.Blazor.Components.Common;

public static class FieldAccessor
{
    /// <summary>
    /// Returns the named public property of item, or item itself when field is null or empty or
    /// item is a string.
    /// </summary>
    public static object? Read(object? item, string? field)
    {
        if (item is null || item is string || string.IsNullOrEmpty(field))
        {
            return item;
        }

        var property = item.GetType().GetProperty(field, BindingFlags.Public | BindingFlags.Instance)
            ?? throw new InvalidOperationException($"{item.GetType().Name} has no public property '{field}'.");
        return property.GetValue(item);
    }

    /// <summary>
    /// The text shown for an item: the named field (or the item) as a string, empty for null.
    /// </summary>
    public static string Text(object? item, string? field) =>
        Convert.ToString(Read(item, field), CultureInfo.CurrentCulture) ?? string.Empty;

    /// <summary>
    /// Converts value to T: as it is when it already is a T, otherwise through Convert.ChangeType
    /// (enums are parsed by name). Throws FormatException or InvalidCastException when it cannot.
    /// </summary>
    public static T? ConvertTo<T>(object? value)
    {
        if (value is T typed)
        {
            return typed;
        }

        if (value is null)
        {
            return default;
        }

        var target = Nullable.GetUnderlyingType(typeof(T)) ?? typeof(T);
        if (target.IsEnum)
        {
            return (T)Enum.Parse(target, Convert.ToString(value, CultureInfo.InvariantCulture)!);
        }

        return (T)Convert.ChangeType(value, target, CultureInfo.InvariantCulture);
    }

    /// <summary>
    /// True when text passes filter under the operator, ignoring case. An empty filter passes all.
    /// </summary>
    public static bool Matches(string text, string? filter, StringFilterOperator filterOperator)
    {
        if (string.IsNullOrEmpty(filter))
        {
            return true;
        }

        return filterOperator switch
        {
            StringFilterOperator.StartsWith => text.StartsWith(filter, StringComparison.OrdinalIgnoreCase),
            StringFilterOperator.EndsWith => text.EndsWith(filter, StringComparison.OrdinalIgnoreCase),
            StringFilterOperator.IsEqualTo => text.Equals(filter, StringComparison.OrdinalIgnoreCase),
            _ => text.Contains(filter, StringComparison.OrdinalIgnoreCase),
        };
    }

    /// <summary>
    /// Tells the EditContext (when the input sits in an EditForm) that the field named by
    /// valueExpression changed, so validators re-check it.
    /// </summary>
    public static void NotifyFieldChanged<T>(EditContext? editContext, Expression<Func<T>>? valueExpression)
    {
        if (editContext is null || valueExpression is null)
        {
            return;
        }

        FieldIdentifier field;
        try
        {
            field = FieldIdentifier.Create(valueExpression);
        }
        catch (ArgumentException)
        {
            // The expression does not name a field or property, so there is nothing to validate.
            return;
        }

        editContext.NotifyFieldChanged(field);
    }
}
