/*
 * Lets the user pick, per card category, names to leave out of randomization, storing each
 * selection as a list of strings in the Settings model. OnInitializedAsync fills the option lists
 * from the injected LegendaryLists service for the given UserName. BuildRenderTree then draws one
 * multi-select per category from those lists. UserName is read only during initialization, so it
 * must be set by then, and a later change does not reload the lists.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Linq.Expressions;
using System.Threading.Tasks;
using LegendaryRandomizer.Components.Controls;
using LegendaryRandomizer.Components.Models;
using LegendaryRandomizer.Service;
using Microsoft.AspNetCore.Components;
using Microsoft.AspNetCore.Components.Rendering;
using Telerik.Blazor.Components;

namespace LegendaryRandomizer.Components.Views;

public class LegendaryExclusionView : ComponentBase {
   [Inject]
   private LegendaryLists _lists { get; set; }

   /// <summary>
   /// The lists start empty because the first render can happen before the awaited loads finish;
   /// empty pickers show then instead of failing on null.
   /// </summary>
   private List<string> _henchmenList = new List<string>();
   private List<string> _heroList = new List<string>();
   private List<string> _mastermindList = new List<string>();
   private List<string> _schemeList = new List<string>();
   private List<string> _villainList = new List<string>();

   [Parameter]
   public LegendaryGameSettingsModel Settings { get; set; }
   [Parameter]
   public string UserName { get; set; }

   protected override void BuildRenderTree(RenderTreeBuilder builder) {
      // Start sequences step by 11 because each AddExclusion call uses sequence through
      // sequence+9, for example 0 to 9 for schemes and 11 to 20 for masterminds.
      AddExclusion(builder, 0, "Excluded Schemes", _schemeList, Settings.ExcludedSchemes, value => Settings.ExcludedSchemes = value, () => Settings.ExcludedSchemes);
      AddExclusion(builder, 11, "Excluded Masterminds", _mastermindList, Settings.ExcludedMasterminds, value => Settings.ExcludedMasterminds = value, () => Settings.ExcludedMasterminds);
      AddExclusion(builder, 22, "Excluded Villains", _villainList, Settings.ExcludedVillains, value => Settings.ExcludedVillains = value, () => Settings.ExcludedVillains);
      AddExclusion(builder, 33, "Excluded Henchmen", _henchmenList, Settings.ExcludedHenchmen, value => Settings.ExcludedHenchmen = value, () => Settings.ExcludedHenchmen);
      AddExclusion(builder, 44, "Excluded Heroes", _heroList, Settings.ExcludedHeroes, value => Settings.ExcludedHeroes = value, () => Settings.ExcludedHeroes);
   }

   private void AddExclusion(RenderTreeBuilder builder, int sequence, string label, List<string> data, List<string> value, Action<List<string>> setValue, Expression<Func<List<string>>> valueExpression) {
      builder.OpenElement(sequence, "div");
      builder.AddAttribute(sequence + 1, "class", "py-2");
      builder.OpenComponent<TmInputContainer<string>>(sequence + 2);
      builder.AddComponentParameter(sequence + 3, "Label", label);
      builder.AddAttribute(sequence + 4, "ChildContent", (RenderFragment)(content => {
         content.OpenComponent<TelerikMultiSelect<string, string>>(sequence + 5);
         content.AddComponentParameter(sequence + 6, "Data", data);
         content.AddComponentParameter(sequence + 7, "Value", value);
         // Each pick or removal hands the whole new list to setValue, which replaces the list in
         // Settings instead of editing it in place.
         content.AddComponentParameter(sequence + 8, "ValueChanged", EventCallback.Factory.Create<List<string>>(this, setValue));
         content.AddComponentParameter(sequence + 9, "ValueExpression", valueExpression);
         content.CloseComponent();
      }));
      builder.CloseComponent();
      // Closes the multi-select wrapper before its enclosing div, the reverse of the order they
      // were opened.
      builder.CloseElement();
   }

   /// <summary>
   /// The five loads run one after another. Heroes, masterminds and schemes come back as items and
   /// are cut down to their Name, while henchmen and villain names arrive as strings already.
   /// </summary>
   protected override async Task OnInitializedAsync() {
      _henchmenList = await _lists.SelectAllHenchmenGroups(UserName);
      var items = await _lists.SelectAllHeroes(UserName);
      _heroList = items.Select(s => s.Name).ToList();
      items = await _lists.SelectAllMasterMinds(false, UserName);
      _mastermindList = items.Select(s => s.Name).ToList();
      items = await _lists.SelectAllSchemes(false, UserName);
      _schemeList = items.Select(s => s.Name).ToList();
      _villainList = await _lists.SelectAllVillainsName(UserName);
      await base.OnInitializedAsync();
   }
}
