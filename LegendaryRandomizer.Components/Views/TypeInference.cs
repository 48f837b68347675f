/*
 * Static helpers that each open one Telerik generic component, attach the given parameters under
 * the caller's sequence numbers and close it, so a caller can pass plain values and let C# method
 * type inference supply TItem, TValue or T. Several helpers only forward to an earlier one with
 * identical parameters: every switch helper ends in CreateTelerikSwitch_0 of the
 * EncountersDifficultyView class, every multi-select in CreateTelerikMultiSelect_0, and the
 * difficulty drop-downs in CreateTelerikDropDownList_2.
 */
using System.Linq.Expressions;
using Microsoft.AspNetCore.Components;
using Microsoft.AspNetCore.Components.Rendering;
using Telerik.Blazor;
using Telerik.Blazor.Components;

// The generic component helpers the Razor compiler writes beside compiled markup: each opens the
// component with its type arguments inferred from the values passed in.
namespace __Blazor.LegendaryRandomizer.Components.Views.CustomVillainView
{
    internal static class TypeInference
    {
        /// <summary>
        /// TItem is inferred from the Data sequence. Each value goes in under the sequence number
        /// the caller passes, so the renderer can pair the same frames across renders.
        /// </summary>
        public static void CreateTelerikGrid_0<TItem>(RenderTreeBuilder __builder, int seq, int __seq0, IEnumerable<TItem> __arg0, int __seq1, GridEditMode __arg1, int __seq2, GridFilterMode __arg2, int __seq3, EventCallback<GridCommandEventArgs> __arg3, int __seq4, bool __arg4, int __seq5, RenderFragment __arg5, int __seq6, RenderFragment __arg6)
        {
            // The component is opened first and closed last, because parameters attach only to the
            // open component. Leaving it unclosed would leave the builder's frame stack
            // unbalanced.
            __builder.OpenComponent<TelerikGrid<TItem>>(seq);
            __builder.AddComponentParameter(__seq0, "Data", __arg0);
            __builder.AddComponentParameter(__seq1, "EditMode", __arg1);
            __builder.AddComponentParameter(__seq2, "FilterMode", __arg2);
            __builder.AddComponentParameter(__seq3, "OnDelete", __arg3);
            __builder.AddComponentParameter(__seq4, "Sortable", __arg4);
            __builder.AddComponentParameter(__seq5, "GridToolBarTemplate", __arg5);
            __builder.AddComponentParameter(__seq6, "GridColumns", __arg6);
            __builder.CloseComponent();
        }
    }
}

namespace __Blazor.LegendaryRandomizer.Components.Views.CustomMastermindEditView
{
    internal static class TypeInference
    {
        /// <summary>
        /// T is fixed by Min, Value, the change callback and the expression together, so all four
        /// must agree on one numeric type.
        /// </summary>
        public static void CreateTelerikNumericTextBox_0<T>(RenderTreeBuilder __builder, int seq, int __seq0, T __arg0, int __seq1, T __arg1, int __seq2, EventCallback<T> __arg2, int __seq3, Expression<Func<T>> __arg3)
        {
            __builder.OpenComponent<TelerikNumericTextBox<T>>(seq);
            __builder.AddComponentParameter(__seq0, "Min", __arg0);
            __builder.AddComponentParameter(__seq1, "Value", __arg1);
            // ValueChanged and ValueExpression are the pair two-way binding supplies: the callback
            // writes the edited value back, and the expression names the bound member so form
            // validation can find it.
            __builder.AddComponentParameter(__seq2, "ValueChanged", __arg2);
            __builder.AddComponentParameter(__seq3, "ValueExpression", __arg3);
            __builder.CloseComponent();
        }

        /// <summary>
        /// TItem comes from Data and TValue from the bound value trio. This variant also passes
        /// Filterable and a StringFilterOperator, which the difficulty-view drop-down does not.
        /// </summary>
        public static void CreateTelerikDropDownList_1<TItem, TValue>(RenderTreeBuilder __builder, int seq, int __seq0, IEnumerable<TItem> __arg0, int __seq1, bool __arg1, int __seq2, StringFilterOperator __arg2, int __seq3, TValue __arg3, int __seq4, EventCallback<TValue> __arg4, int __seq5, Expression<Func<TValue>> __arg5)
        {
            __builder.OpenComponent<TelerikDropDownList<TItem, TValue>>(seq);
            __builder.AddComponentParameter(__seq0, "Data", __arg0);
            __builder.AddComponentParameter(__seq1, "Filterable", __arg1);
            __builder.AddComponentParameter(__seq2, "FilterOperator", __arg2);
            __builder.AddComponentParameter(__seq3, "Value", __arg3);
            __builder.AddComponentParameter(__seq4, "ValueChanged", __arg4);
            __builder.AddComponentParameter(__seq5, "ValueExpression", __arg5);
            __builder.CloseComponent();
        }

        /// <summary>
        /// Forwards to the switch helper of the EncountersDifficultyView class instead of opening
        /// the component itself, so how switches are opened is set in that one place.
        /// </summary>
        public static void CreateTelerikSwitch_2<TValue>(RenderTreeBuilder __builder, int seq, int __seq0, TValue __arg0, int __seq1, EventCallback<TValue> __arg1, int __seq2, Expression<Func<TValue>> __arg2)
            => global::__Blazor.LegendaryRandomizer.Components.Views.EncountersDifficultyView.TypeInference.CreateTelerikSwitch_0(__builder, seq, __seq0, __arg0, __seq1, __arg1, __seq2, __arg2);

        /// <summary>
        /// This and the next three switch helpers forward to CreateTelerikSwitch_2 unchanged and
        /// differ only in name.
        /// </summary>
        public static void CreateTelerikSwitch_3<TValue>(RenderTreeBuilder __builder, int seq, int __seq0, TValue __arg0, int __seq1, EventCallback<TValue> __arg1, int __seq2, Expression<Func<TValue>> __arg2)
            => CreateTelerikSwitch_2(__builder, seq, __seq0, __arg0, __seq1, __arg1, __seq2, __arg2);

        public static void CreateTelerikSwitch_4<TValue>(RenderTreeBuilder __builder, int seq, int __seq0, TValue __arg0, int __seq1, EventCallback<TValue> __arg1, int __seq2, Expression<Func<TValue>> __arg2)
            => CreateTelerikSwitch_2(__builder, seq, __seq0, __arg0, __seq1, __arg1, __seq2, __arg2);

        public static void CreateTelerikSwitch_5<TValue>(RenderTreeBuilder __builder, int seq, int __seq0, TValue __arg0, int __seq1, EventCallback<TValue> __arg1, int __seq2, Expression<Func<TValue>> __arg2)
            => CreateTelerikSwitch_2(__builder, seq, __seq0, __arg0, __seq1, __arg1, __seq2, __arg2);

        public static void CreateTelerikSwitch_6<TValue>(RenderTreeBuilder __builder, int seq, int __seq0, TValue __arg0, int __seq1, EventCallback<TValue> __arg1, int __seq2, Expression<Func<TValue>> __arg2)
            => CreateTelerikSwitch_2(__builder, seq, __seq0, __arg0, __seq1, __arg1, __seq2, __arg2);
    }
}

namespace __Blazor.LegendaryRandomizer.Components.Views.EncountersExclusionView
{
    internal static class TypeInference
    {
        /// <summary>
        /// TValue is inferred from a List&lt;TValue&gt;, so the bound value must be a List, and
        /// ValueChanged is invoked with a List&lt;TValue&gt;.
        /// </summary>
        public static void CreateTelerikMultiSelect_0<TItem, TValue>(RenderTreeBuilder __builder, int seq, int __seq0, IEnumerable<TItem> __arg0, int __seq1, List<TValue> __arg1, int __seq2, EventCallback<List<TValue>> __arg2, int __seq3, Expression<Func<List<TValue>>> __arg3)
        {
            __builder.OpenComponent<TelerikMultiSelect<TItem, TValue>>(seq);
            __builder.AddComponentParameter(__seq0, "Data", __arg0);
            __builder.AddComponentParameter(__seq1, "Value", __arg1);
            __builder.AddComponentParameter(__seq2, "ValueChanged", __arg2);
            __builder.AddComponentParameter(__seq3, "ValueExpression", __arg3);
            __builder.CloseComponent();
        }

        public static void CreateTelerikMultiSelect_1<TItem, TValue>(RenderTreeBuilder __builder, int seq, int __seq0, IEnumerable<TItem> __arg0, int __seq1, List<TValue> __arg1, int __seq2, EventCallback<List<TValue>> __arg2, int __seq3, Expression<Func<List<TValue>>> __arg3)
            => CreateTelerikMultiSelect_0(__builder, seq, __seq0, __arg0, __seq1, __arg1, __seq2, __arg2, __seq3, __arg3);

        public static void CreateTelerikMultiSelect_2<TItem, TValue>(RenderTreeBuilder __builder, int seq, int __seq0, IEnumerable<TItem> __arg0, int __seq1, List<TValue> __arg1, int __seq2, EventCallback<List<TValue>> __arg2, int __seq3, Expression<Func<List<TValue>>> __arg3)
            => CreateTelerikMultiSelect_0(__builder, seq, __seq0, __arg0, __seq1, __arg1, __seq2, __arg2, __seq3, __arg3);
    }
}

namespace __Blazor.LegendaryRandomizer.Components.Views.EncountersDifficultyView
{
    internal static class TypeInference
    {
        /// <summary>
        /// Shared body for every switch helper here: it opens TelerikSwitch&lt;TValue&gt; and
        /// passes the bound value, its change callback and the binding expression.
        /// </summary>
        public static void CreateTelerikSwitch_0<TValue>(RenderTreeBuilder __builder, int seq, int __seq0, TValue __arg0, int __seq1, EventCallback<TValue> __arg1, int __seq2, Expression<Func<TValue>> __arg2)
        {
            __builder.OpenComponent<TelerikSwitch<TValue>>(seq);
            __builder.AddComponentParameter(__seq0, "Value", __arg0);
            __builder.AddComponentParameter(__seq1, "ValueChanged", __arg1);
            __builder.AddComponentParameter(__seq2, "ValueExpression", __arg2);
            __builder.CloseComponent();
        }

        public static void CreateTelerikSwitch_1<TValue>(RenderTreeBuilder __builder, int seq, int __seq0, TValue __arg0, int __seq1, EventCallback<TValue> __arg1, int __seq2, Expression<Func<TValue>> __arg2)
            => CreateTelerikSwitch_0(__builder, seq, __seq0, __arg0, __seq1, __arg1, __seq2, __arg2);

        /// <summary>
        /// Passes only Data and the bound value trio, without the filter options of
        /// CreateTelerikDropDownList_1; CreateTelerikDropDownList_3 below forwards here.
        /// </summary>
        public static void CreateTelerikDropDownList_2<TItem, TValue>(RenderTreeBuilder __builder, int seq, int __seq0, IEnumerable<TItem> __arg0, int __seq1, TValue __arg1, int __seq2, EventCallback<TValue> __arg2, int __seq3, Expression<Func<TValue>> __arg3)
        {
            __builder.OpenComponent<TelerikDropDownList<TItem, TValue>>(seq);
            __builder.AddComponentParameter(__seq0, "Data", __arg0);
            __builder.AddComponentParameter(__seq1, "Value", __arg1);
            __builder.AddComponentParameter(__seq2, "ValueChanged", __arg2);
            __builder.AddComponentParameter(__seq3, "ValueExpression", __arg3);
            __builder.CloseComponent();
        }

        public static void CreateTelerikDropDownList_3<TItem, TValue>(RenderTreeBuilder __builder, int seq, int __seq0, IEnumerable<TItem> __arg0, int __seq1, TValue __arg1, int __seq2, EventCallback<TValue> __arg2, int __seq3, Expression<Func<TValue>> __arg3)
            => CreateTelerikDropDownList_2(__builder, seq, __seq0, __arg0, __seq1, __arg1, __seq2, __arg2, __seq3, __arg3);
    }
}
