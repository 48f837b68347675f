/*
 * Lets the user exclude specific locations, objectives and crew from Encounters randomization
 * through three multi-select lists. Each list is bound both ways to a List<string> on the Settings
 * object passed in by the parent, so selections are stored by name. The available names are
 * fetched once during initialization from the injected EncountersLists, and the crew list is the
 * only one whose load is given UserName.
 */
using LegendaryRandomizer.Service;

using Microsoft.AspNetCore.Components;

using Telerik.Blazor.Components;
using LegendaryRandomizer.Components.Controls;
using LegendaryRandomizer.Components.Models;

namespace LegendaryRandomizer.Components.Views;

public class EncountersExclusionView : ComponentBase
{
    protected override void BuildRenderTree(Microsoft.AspNetCore.Components.Rendering.RenderTreeBuilder __builder)
    {
        __builder.OpenElement(0, "div");
        __builder.AddAttribute(1, "class", "py-2");
        // Each exclusion sits in its own padded div and labelled container. The three blocks
        // differ only in their option list and the Settings property they bind.
        __builder.OpenComponent<global::LegendaryRandomizer.Components.Controls.TmInputContainer<global::System.String>>(2);
        __builder.AddComponentParameter(3, "Label", "Excluded Locations");
        __builder.AddAttribute(4, "ChildContent", (Microsoft.AspNetCore.Components.RenderFragment)((__builder2) => {
            // Binds Settings.ExcludedLocations: each change replaces that property with the list
            // of names now selected from _locationList.
            __Blazor.LegendaryRandomizer.Components.Views.EncountersExclusionView.TypeInference.CreateTelerikMultiSelect_0<global::System.String, global::System.String>(__builder2, 5, 6, _locationList, 7, Settings.ExcludedLocations, 8, global::Microsoft.AspNetCore.Components.EventCallback.Factory.Create<global::System.Collections.Generic.List<global::System.String>>(this, global::Microsoft.AspNetCore.Components.CompilerServices.RuntimeHelpers.CreateInferredEventCallback(this, __value => Settings.ExcludedLocations = __value, Settings.ExcludedLocations)), 9, () => Settings.ExcludedLocations);
        }
        ));
        __builder.CloseComponent();
        __builder.CloseElement();
        __builder.AddMarkupContent(10, "\r\n");
        __builder.OpenElement(11, "div");
        __builder.AddAttribute(12, "class", "py-2");
        __builder.OpenComponent<global::LegendaryRandomizer.Components.Controls.TmInputContainer<global::System.String>>(13);
        __builder.AddComponentParameter(14, "Label", "Excluded Objectives");
        __builder.AddAttribute(15, "ChildContent", (Microsoft.AspNetCore.Components.RenderFragment)((__builder2) => {
            // Same binding for Settings.ExcludedObjectives, drawing its options from
            // _objectiveList.
            __Blazor.LegendaryRandomizer.Components.Views.EncountersExclusionView.TypeInference.CreateTelerikMultiSelect_1<global::System.String, global::System.String>(__builder2, 16, 17, _objectiveList, 18, Settings.ExcludedObjectives, 19, global::Microsoft.AspNetCore.Components.EventCallback.Factory.Create<global::System.Collections.Generic.List<global::System.String>>(this, global::Microsoft.AspNetCore.Components.CompilerServices.RuntimeHelpers.CreateInferredEventCallback(this, __value => Settings.ExcludedObjectives = __value, Settings.ExcludedObjectives)), 20, () => Settings.ExcludedObjectives);
        }
        ));
        __builder.CloseComponent();
        __builder.CloseElement();
        __builder.AddMarkupContent(21, "\r\n");
        __builder.OpenElement(22, "div");
        __builder.AddAttribute(23, "class", "py-2");
        __builder.OpenComponent<global::LegendaryRandomizer.Components.Controls.TmInputContainer<global::System.String>>(24);
        __builder.AddComponentParameter(25, "Label", "Excluded Crew");
        __builder.AddAttribute(26, "ChildContent", (Microsoft.AspNetCore.Components.RenderFragment)((__builder2) => {
            // Same binding for Settings.ExcludedCrew, drawing its options from _crewList, which is
            // filled by the character load that takes UserName.
            __Blazor.LegendaryRandomizer.Components.Views.EncountersExclusionView.TypeInference.CreateTelerikMultiSelect_2<global::System.String, global::System.String>(__builder2, 27, 28, _crewList, 29, Settings.ExcludedCrew, 30, global::Microsoft.AspNetCore.Components.EventCallback.Factory.Create<global::System.Collections.Generic.List<global::System.String>>(this, global::Microsoft.AspNetCore.Components.CompilerServices.RuntimeHelpers.CreateInferredEventCallback(this, __value => Settings.ExcludedCrew = __value, Settings.ExcludedCrew)), 31, () => Settings.ExcludedCrew);
        }
        ));
        __builder.CloseComponent();
        __builder.CloseElement();
    }

    /// <summary>
    /// Must be set before rendering, since all three selectors read and replace its exclusion
    /// lists.
    /// </summary>
    [Parameter]
    public EncountersGameSettingsModel Settings { get; set; }

    [Parameter]
    public string UserName { get; set; }
    /// <summary>
    /// Source of the three option lists; each list is read once in OnInitializedAsync.
    /// </summary>
    [Inject] private EncountersLists _lists { get; set; }

    /// <summary>
    /// Empty until OnInitializedAsync finishes, so the selectors can render with no options before
    /// the loads complete.
    /// </summary>
    private List<string> _locationList = [];
    private List<string> _objectiveList = [];
    private List<string> _crewList = [];

    /// <summary>
    /// The three loads run one after another, each awaited before the next starts. One variable
    /// holds all three results, so the three list methods return the same item type.
    /// </summary>
    protected override async Task OnInitializedAsync()
    {
        // Only the Name of each item is kept, so exclusions are matched by name, and two items
        // sharing a name show up as two identical options.
        var items = await _lists.LocationList(false);
        _locationList = items.Select(s => s.Name).ToList();
        items = await _lists.ObjectiveList(0, false);
        _objectiveList = items.Select(s => s.Name).ToList();
        // The crew names come from CharacterList called with UserName, so they follow whichever
        // user this view was given; an unset UserName is passed on as null.
        items = await _lists.CharacterList(UserName);
        _crewList = items.Select(s => s.Name).ToList();
        // The base call comes last, after all three option lists are filled.
        await base.OnInitializedAsync();
    }
}
