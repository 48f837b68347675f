/*
 * Renders one row with a set's name on the left and a Telerik switch on the right, styled with the
 * set's own display class. When the switch is flipped, OnChange stores the new state in Selected
 * and then reports the set's name with that state through SelectedChanged, so a parent can track
 * many switches by set name.
 */
using Microsoft.AspNetCore.Components;
using Microsoft.AspNetCore.Components.Rendering;
using LegendaryRandomizer.Service.Models;
using Telerik.Blazor.Components;

namespace LegendaryRandomizer.Components.Controls;

public class SetSwitch : ComponentBase
{
    [Parameter]
    public SetDetails Set { get; set; }

    [Parameter]
    public bool Selected { get; set; }

    [Parameter]
    public EventCallback<(string, bool)> SelectedChanged { get; set; }

    protected override void BuildRenderTree(RenderTreeBuilder builder)
    {
        builder.OpenElement(0, "div");
        builder.AddAttribute(1, "class", "w-full h-11 py-1 px-2 flex justify-between " + Set.DisplayClass);
        builder.OpenElement(2, "div");
        builder.AddAttribute(3, "class", "my-auto");
        builder.AddContent(4, Set.Name);
        builder.CloseElement();
        builder.OpenElement(6, "div");
        builder.OpenComponent<TelerikSwitch<bool>>(7);
        builder.AddAttribute(8, "Value", Selected);
        // The lambda drops the bool that OnChange returns, since ValueChanged only needs the task
        // to finish.
        builder.AddAttribute(9, "ValueChanged", EventCallback.Factory.Create<bool>(this, (bool val) => OnChange(val)));
        builder.CloseComponent();
        builder.CloseElement();
        builder.CloseElement();
    }

    /// <summary>
    /// Assigning Selected locally keeps the switch showing the new state until the parent
    /// re-renders and passes its own value back.
    /// </summary>
    private async Task<bool> OnChange(bool value)
    {
        // Set it to the value
        Selected = value;

        // Notify the subscribers
        await SelectedChanged.InvokeAsync((Set.Name, value));

        return Selected;
    }
}
