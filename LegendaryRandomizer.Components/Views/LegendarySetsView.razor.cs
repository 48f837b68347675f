/*
 * Shows every known set in four groups (legendary, villains, other and custom) and keeps the
 * caller's list of switched-off set names in step with the user's choices. On initialization the
 * component splits LegendarySet.AllSets into the four group lists. Rendering draws, for each
 * group, a header with a toggle icon and one SetSwitch per set, marked selected when its name is
 * absent from SetsOff. A single switch change and a group toggle both edit that same SetsOff list
 * in place, so the parent sees each change without any copy being handed back.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using LegendaryRandomizer.Service.Models;
using Microsoft.AspNetCore.Components;
using Microsoft.AspNetCore.Components.Rendering;
using Microsoft.AspNetCore.Components.Web;
using LegendaryRandomizer.Components.Controls;

namespace LegendaryRandomizer.Components.Views
{
    public class LegendarySetsView : ComponentBase
    {
        /// <summary>
        /// Names of sets that are turned off; it must be non-null before the first render, because
        /// IsSelected reads it for each switch.
        /// </summary>
        [Parameter]
        public List<string> SetsOff { get; set; }

        /// <summary>
        /// Each group has its sets, the SetSwitch instances captured while rendering, and a header
        /// toggle flag that starts false whatever SetsOff holds.
        /// </summary>
        private List<SetDetails> _legendarySets = new List<SetDetails>();
        private List<SetSwitch> _legendaryRefs = new List<SetSwitch>();
        private bool _legendaryToggle;
        /// <summary>
        /// Write-only, so each assignment from a reference capture appends the switch to the
        /// group's list instead of replacing it.
        /// </summary>
        public SetSwitch LegendaryRef { set { _legendaryRefs.Add(value); } }
        private List<SetDetails> _villainSets = new List<SetDetails>();
        private List<SetSwitch> _villainRefs = new List<SetSwitch>();
        private bool _villainToggle;
        public SetSwitch VillainRef { set { _villainRefs.Add(value); } }
        private List<SetDetails> _otherSets = new List<SetDetails>();
        private List<SetSwitch> _otherRefs = new List<SetSwitch>();
        private bool _otherToggle;
        public SetSwitch OtherRef { set { _otherRefs.Add(value); } }
        private List<SetDetails> _customSets = new List<SetDetails>();
        private List<SetSwitch> _customRefs = new List<SetSwitch>();
        private bool _customToggle;
        public SetSwitch CustomRef { set { _customRefs.Add(value); } }

        /// <summary>
        /// RenderGroup uses sequence numbers from its start value to start plus 16, so the groups
        /// take 1–17, 19–35, 37–53 and 55–71. The newline markup frames sit at 18, 36 and 54,
        /// between them. A new start must not overlap those ranges.
        /// </summary>
        protected override void BuildRenderTree(RenderTreeBuilder builder)
        {
            builder.OpenElement(0, "div");
            RenderGroup(builder, 1, "Legendary", "bg-sky-600 text-2xl text-white py-1 px-1 sm:px-2 flex justify-between", null,
                        ToggleLegendary, _legendaryToggle, _legendarySets, r => LegendaryRef = r);
            builder.AddMarkupContent(18, "\r\n    ");
            RenderGroup(builder, 19, "Villains", "text-2xl text-white py-1 px-1 sm:px-2 flex justify-between", "background-color: #d9534f",
                        ToggleVillains, _villainToggle, _villainSets, r => VillainRef = r);
            builder.AddMarkupContent(36, "\r\n    ");
            RenderGroup(builder, 37, "Other", "text-2xl text-white py-1 px-1 sm:px-2 flex justify-between", "background-color: #0275d8",
                        ToggleOther, _otherToggle, _otherSets, r => OtherRef = r);
            builder.AddMarkupContent(54, "\r\n    ");
            RenderGroup(builder, 55, "Custom", "text-2xl text-black py-1 px-1 sm:px-2 flex justify-between", "background-color: #f0ad4e",
                        ToggleCustom, _customToggle, _customSets, r => CustomRef = r);
            builder.CloseElement();
        }

        /// <summary>
        /// Builds a coloured header with the title and a clickable toggle icon, then a body holding
        /// one SetSwitch per set; headerStyle is null for the legendary group, which relies on its
        /// CSS class for the background.
        /// </summary>
        private void RenderGroup(RenderTreeBuilder builder, int sequence, string title, string headerClass, string headerStyle,
                                 Action toggle, bool toggleOn, List<SetDetails> sets, Action<SetSwitch> captureRef)
        {
            builder.OpenElement(sequence, "div");
            builder.AddAttribute(sequence + 1, "class", headerClass);
            builder.AddAttribute(sequence + 2, "style", headerStyle);
            builder.AddMarkupContent(sequence + 3, $"<div class=\"text-md leading-6\">{title}</div>\r\n        ");
            builder.OpenElement(sequence + 4, "div");
            builder.AddAttribute(sequence + 5, "class", "px-4");
            // Clicking the icon runs the group's toggle method, which edits SetsOff and flips the
            // flag that picks the on or off icon class.
            builder.AddAttribute(sequence + 6, "onclick", EventCallback.Factory.Create<MouseEventArgs>(this, toggle));
            builder.OpenElement(sequence + 7, "i");
            builder.AddAttribute(sequence + 8, "class", "fas fa-toggle-" + (toggleOn ? "on" : "off"));
            builder.CloseElement();
            builder.CloseElement();
            builder.CloseElement();
            builder.AddMarkupContent(sequence + 9, "\r\n    ");
            builder.OpenElement(sequence + 10, "div");
            builder.AddAttribute(sequence + 11, "class", "px-1");
            // Every switch reuses the same sequence numbers, since one source position produces
            // each item of the loop.
            foreach (var set in sets)
            {
                builder.OpenComponent<SetSwitch>(sequence + 12);
                builder.AddComponentParameter(sequence + 13, "Set", set);
                builder.AddComponentParameter(sequence + 14, "Selected", IsSelected(set.Name));
                // The switch reports a (name, selected) tuple; it is unpacked into SetChanged, and
                // because the callback targets this component, that component re-renders after the
                // change.
                builder.AddComponentParameter(sequence + 15, "SelectedChanged",
                                              EventCallback.Factory.Create<(string, bool)>(this, args => SetChanged(args.Item1, args.Item2)));
                builder.AddComponentReferenceCapture(sequence + 16, value => captureRef((SetSwitch)value));
                builder.CloseComponent();
            }
            builder.CloseElement();
        }

        protected override async Task OnInitializedAsync()
        {
            // Legendary takes sets with none of the Villains, Encounters or Other flags and not
            // named exactly "Custom". A set flagged only as Encounters therefore lands in no
            // group, and one flagged both Villains and Other shows in both.
            _legendarySets = LegendarySet.AllSets.Where(s =>
                                                            !s.Villains &&
                                                            !s.Encounters &&
                                                            !s.Other &&
                                                            !s.Name.Equals("Custom")).ToList();
            _villainSets = LegendarySet.AllSets.Where(s => s.Villains).ToList();
            _otherSets = LegendarySet.AllSets.Where(s => s.Other).ToList();
            _customSets = LegendarySet.AllSets.Where(s => s.Name.Equals("Custom")).ToList();
        }

        /// <summary>
        /// A set counts as selected when no entry in SetsOff equals its name, with a case-sensitive
        /// match.
        /// </summary>
        private bool IsSelected(string setName) => !SetsOff.Where(s => s.Equals(setName)).Any();
        /// <summary>
        /// Deselecting appends the name without checking for it first. Selecting removes only the
        /// first matching entry, so ["A","A"] becomes ["A"].
        /// </summary>
        private void SetChanged(string setName, bool selected)
        {
            if (selected)
            {
                SetsOff.Remove(setName);
            }
            else
            {
                SetsOff.Add(setName);
            }
        }



        /// <summary>
        /// With the flag off, this turns the whole group off by adding its names to SetsOff. With
        /// the flag on, it turns the group back on by deleting every copy of those names. The "on"
        /// icon therefore means the group's sets are excluded.
        /// </summary>
        private void ToggleLegendary()
        {
            if (_legendaryToggle)
            {
                var toRemove = _legendarySets.Select(s => s.Name).ToList();
                SetsOff.RemoveAll(s => toRemove.Contains(s));
            }
            else
            {
                var toAdd = _legendarySets.Select(s => s.Name).ToList();
                // Only the names not yet off are added, so each name stays once and the caller's
                // list stays the one edited. For example, ["A","B"] plus ["B","C"] gives
                // ["A","B","C"].
                SetsOff.AddRange(toAdd.Except(SetsOff).ToList());
            }
            // The flag flips after SetsOff is edited. StateHasChanged then redraws the icon and
            // every switch's Selected value from the updated list.
            _legendaryToggle = !_legendaryToggle;
            StateHasChanged();
        }
        /// <summary>
        /// Same steps as ToggleLegendary, applied to the villain sets and their flag.
        /// </summary>
        private void ToggleVillains()
        {
            if (_villainToggle)
            {
                var toRemove = _villainSets.Select(s => s.Name).ToList();
                SetsOff.RemoveAll(s => toRemove.Contains(s));
            }
            else
            {
                var toAdd = _villainSets.Select(s => s.Name).ToList();
                SetsOff.AddRange(toAdd.Except(SetsOff).ToList());
            }
            _villainToggle = !_villainToggle;
            StateHasChanged();
        }
        /// <summary>
        /// Same steps as ToggleLegendary, applied to the other sets and their flag.
        /// </summary>
        private void ToggleOther()
        {
            if (_otherToggle)
            {
                var toRemove = _otherSets.Select(s => s.Name).ToList();
                SetsOff.RemoveAll(s => toRemove.Contains(s));
            }
            else
            {
                var toAdd = _otherSets.Select(s => s.Name).ToList();
                SetsOff.AddRange(toAdd.Except(SetsOff).ToList());
            }
            _otherToggle = !_otherToggle;
            StateHasChanged();
        }
        /// <summary>
        /// Same steps as ToggleLegendary, applied to the sets named "Custom" and their flag.
        /// </summary>
        private void ToggleCustom()
        {
            if (_customToggle)
            {
                var toRemove = _customSets.Select(s => s.Name).ToList();
                SetsOff.RemoveAll(s => toRemove.Contains(s));
            }
            else
            {
                var toAdd = _customSets.Select(s => s.Name).ToList();
                SetsOff.AddRange(toAdd.Except(SetsOff).ToList());
            }
            _customToggle = !_customToggle;
            StateHasChanged();
        }
    }
}
