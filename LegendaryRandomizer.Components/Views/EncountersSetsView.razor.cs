/*
 * Shows an Encounters header with a master toggle and one SetSwitch per set flagged as an
 * encounter set, and records the player's choices by editing the parent's SetsOff list in place.
 * The set list is filled once at initialization. Each render derives a switch's Selected state
 * from whether its name is absent from SetsOff, and both the switch callbacks and the header
 * toggle add or remove names in that same list.
 */
using LegendaryRandomizer.Components.Controls;
using LegendaryRandomizer.Service.Models;
using Microsoft.AspNetCore.Components;
using Microsoft.AspNetCore.Components.Rendering;
using Microsoft.AspNetCore.Components.Web;

namespace LegendaryRandomizer.Components.Views;

public class EncountersSetsView : ComponentBase
{
    [Parameter]
    public List<string> SetsOff { get; set; } = default!;

    private List<SetDetails> _encountersSets = new();

    /// <summary>
    /// Header toggle flag. It starts false, so the first click turns every encounter set off and
    /// the icon then shows on.
    /// </summary>
    private bool _encountersToggle;

    private List<SetSwitch> _encountersRefs = new();

    /// <summary>
    /// Set-only: each switch's reference is captured once, when the switch is first created, and
    /// appended here.
    /// </summary>
    public SetSwitch EncountersRef
    {
        set
        {
            _encountersRefs.Add(value);
        }
    }

    protected override void BuildRenderTree(RenderTreeBuilder builder)
    {
        builder.OpenElement(0, "div");
        builder.OpenElement(1, "div");
        builder.AddAttribute(2, "class", "bg-sky-600 text-2xl text-white py-1 px-1 sm:px-2 flex justify-between");
        builder.AddMarkupContent(3, "<div class=\"text-md leading-6\">Encounters</div>");
        builder.OpenElement(4, "div");
        builder.AddAttribute(5, "class", "px-4");
        builder.AddAttribute(6, "onclick", EventCallback.Factory.Create<MouseEventArgs>(this, ToggleEncounters));
        builder.OpenElement(7, "i");
        builder.AddAttribute(8, "class", "fas fa-toggle-" + (_encountersToggle ? "on" : "off"));
        builder.CloseElement();
        builder.CloseElement();
        builder.CloseElement();
        builder.OpenElement(10, "div");
        builder.AddAttribute(11, "class", "px-1");
        foreach (var set in _encountersSets)
        {
            builder.OpenComponent<SetSwitch>(12);
            builder.AddComponentParameter(13, "Set", set);
            // Selected is recomputed from SetsOff on every render, so after a toggle the switches
            // follow the list rather than their own earlier state.
            builder.AddComponentParameter(14, "Selected", IsSelected(set.Name));
            builder.AddComponentParameter(15, "SelectedChanged",
                EventCallback.Factory.Create<(string, bool)>(this, args => SetChanged(args.Item1, args.Item2)));
            builder.AddComponentReferenceCapture(16, value => EncountersRef = (SetSwitch)value);
            builder.CloseComponent();
        }
        builder.CloseElement();
        builder.CloseElement();
    }

    protected override async Task OnInitializedAsync()
    {
        _encountersSets = LegendarySet.AllSets.Where(s => s.Encounters).ToList();
    }

    private bool IsSelected(string setName)
    {
        // A name counts as selected when no entry equals it exactly. For example, SetsOff = ["A"]
        // makes "A" unselected and any other name selected.
        return !SetsOff.Where(s => s.Equals(setName)).Any();
    }

    private void SetChanged(string setName, bool selected)
    {
        // Remove drops only the first matching entry, while Add appends without checking, so each
        // switch change maps to exactly one list edit.
        if (selected)
            SetsOff.Remove(setName);
        else
            SetsOff.Add(setName);
    }

    private void ToggleEncounters()
    {
        // When the flag is set, every encounter set name is removed from SetsOff, turning them all
        // back on; otherwise they are all added. Example: with sets A and B and SetsOff = [B], the
        // first click gives [B, A] and the second gives [].
        if (_encountersToggle)
        {
            var toRemove = _encountersSets.Select(s => s.Name).ToList();
            SetsOff.RemoveAll(s => toRemove.Contains(s));
        }
        else
        {
            var toAdd = _encountersSets.Select(s => s.Name).ToList();
            // Only the names not yet off are added, so the parent's list stays the one edited.
            SetsOff.AddRange(toAdd.Except(SetsOff).ToList());
        }
        _encountersToggle = !_encountersToggle;

        // Re-renders so each switch's Selected parameter is recomputed from the edited list.
        StateHasChanged();
    }
}
