/*
 * Renders the Encounters difficulty options as four labelled inputs that edit the Settings object
 * passed in by the parent. There are two switches and two drop-down lists, and each is bound both
 * ways to one Settings property. Every change is written straight into that object, so the parent
 * sees it without any callback from this view. The drop-downs take their choices from two fixed
 * string lists held here.
 */
using LegendaryRandomizer.Service;

using Microsoft.AspNetCore.Components;

using Telerik.Blazor.Components;
using LegendaryRandomizer.Components.Controls;
using LegendaryRandomizer.Components.Models;

namespace LegendaryRandomizer.Components.Views;

public class EncountersDifficultyView : ComponentBase
{
    protected override void BuildRenderTree(Microsoft.AspNetCore.Components.Rendering.RenderTreeBuilder __builder)
    {
        __builder.OpenElement(0, "div");
        __builder.OpenComponent<global::LegendaryRandomizer.Components.Controls.TmInlineInput>(1);
        __builder.AddComponentParameter(2, "Label", "Hidden Agendas");
        __builder.AddAttribute(3, "ChildContent", (Microsoft.AspNetCore.Components.RenderFragment)((__builder2) => {
            // Two-way switch for Settings.HiddenAgendas. It is given the current value, a setter
            // that writes the new bool back into Settings, and an expression naming the bound
            // property.
            __Blazor.LegendaryRandomizer.Components.Views.EncountersDifficultyView.TypeInference.CreateTelerikSwitch_0(__builder2, 4, 5, Settings.HiddenAgendas, 6, global::Microsoft.AspNetCore.Components.EventCallback.Factory.Create<global::System.Boolean>(this, global::Microsoft.AspNetCore.Components.CompilerServices.RuntimeHelpers.CreateInferredEventCallback(this, __value => Settings.HiddenAgendas = __value, Settings.HiddenAgendas)), 7, () => Settings.HiddenAgendas);
        }
        ));
        __builder.CloseComponent();
        __builder.AddMarkupContent(8, "\r\n    ");
        __builder.OpenComponent<global::LegendaryRandomizer.Components.Controls.TmInlineInput>(9);
        __builder.AddComponentParameter(10, "Label", "Max of One Ripley");
        __builder.AddAttribute(11, "ChildContent", (Microsoft.AspNetCore.Components.RenderFragment)((__builder2) => {
            // Same switch pattern, bound to Settings.OneRipley.
            __Blazor.LegendaryRandomizer.Components.Views.EncountersDifficultyView.TypeInference.CreateTelerikSwitch_1(__builder2, 12, 13, Settings.OneRipley, 14, global::Microsoft.AspNetCore.Components.EventCallback.Factory.Create<global::System.Boolean>(this, global::Microsoft.AspNetCore.Components.CompilerServices.RuntimeHelpers.CreateInferredEventCallback(this, __value => Settings.OneRipley = __value, Settings.OneRipley)), 15, () => Settings.OneRipley);
        }
        ));
        __builder.CloseComponent();
        __builder.AddMarkupContent(16, "\r\n\r\n    ");
        __builder.OpenComponent<global::LegendaryRandomizer.Components.Controls.TmInlineInput>(17);
        __builder.AddComponentParameter(18, "Label", "Play As");
        __builder.AddAttribute(19, "ChildContent", (Microsoft.AspNetCore.Components.RenderFragment)((__builder2) => {
            // Drop-down over _sideSettingList whose items and selected value are both plain
            // strings, so Settings.SideSetting receives the displayed text itself, for example
            // Predator.
            __Blazor.LegendaryRandomizer.Components.Views.EncountersDifficultyView.TypeInference.CreateTelerikDropDownList_2<global::System.String, global::System.String>(__builder2, 20, 21, _sideSettingList, 22, Settings.SideSetting, 23, global::Microsoft.AspNetCore.Components.EventCallback.Factory.Create<global::System.String>(this, global::Microsoft.AspNetCore.Components.CompilerServices.RuntimeHelpers.CreateInferredEventCallback(this, __value => Settings.SideSetting = __value, Settings.SideSetting)), 24, () => Settings.SideSetting);
        }
        ));
        __builder.CloseComponent();
        __builder.AddMarkupContent(25, "\r\n    ");
        __builder.OpenComponent<global::LegendaryRandomizer.Components.Controls.TmInlineInput>(26);
        __builder.AddComponentParameter(27, "Label", "Queen Mother");
        __builder.AddAttribute(28, "ChildContent", (Microsoft.AspNetCore.Components.RenderFragment)((__builder2) => {
            // Same string-for-string binding for Settings.QueenMotherMode, choosing among Random,
            // None and Queen.
            __Blazor.LegendaryRandomizer.Components.Views.EncountersDifficultyView.TypeInference.CreateTelerikDropDownList_3<global::System.String, global::System.String>(__builder2, 29, 30, _queenMotherList, 31, Settings.QueenMotherMode, 32, global::Microsoft.AspNetCore.Components.EventCallback.Factory.Create<global::System.String>(this, global::Microsoft.AspNetCore.Components.CompilerServices.RuntimeHelpers.CreateInferredEventCallback(this, __value => Settings.QueenMotherMode = __value, Settings.QueenMotherMode)), 33, () => Settings.QueenMotherMode);
        }
        ));
        __builder.CloseComponent();
        __builder.CloseElement();
    }

    /// <summary>
    /// Must be set before rendering; every input reads and writes its properties, so a null value
    /// throws on the first render.
    /// </summary>
    [Parameter]
    public EncountersGameSettingsModel Settings { get; set; }

    /// <summary>
    /// Fixed choices; the chosen string itself, not an index, is stored in
    /// Settings.QueenMotherMode.
    /// </summary>
    private List<string> _queenMotherList = new() { "Random","None","Queen"};
    /// <summary>
    /// The Play As choices, stored in Settings.SideSetting as these same strings.
    /// </summary>
    private List<string> _sideSettingList = new() { "Random", "Humanity", "Predator" };
}
