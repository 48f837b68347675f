/*
 * Renders the difficulty and matching options as a column of labelled inputs, each writing
 * straight into the Settings model. BuildRenderTree calls two helpers in a fixed order. Each
 * helper wraps a Telerik drop-down or switch in a TmInlineInput and wires Value, ValueChanged and
 * ValueExpression by hand as a two-way binding. Settings is a reference type, since its properties
 * are assigned through the property, so the parent that passed it in sees every change without a
 * callback. Settings must be set before the first render, or reading its properties throws.
 */
using System;
using System.Collections.Generic;
using System.Linq.Expressions;
using LegendaryRandomizer.Components.Controls;
using LegendaryRandomizer.Components.Models;
using Microsoft.AspNetCore.Components;
using Microsoft.AspNetCore.Components.Rendering;
using Telerik.Blazor.Components;

namespace LegendaryRandomizer.Components.Views;

public class LegendaryDifficultyView : ComponentBase {
   /// <summary>
   /// These option strings are the values stored into Settings, so they are what the model holds,
   /// not just display labels.
   /// </summary>
   private readonly List<string> _challengeModeList = ["Normal", "Heroic", "Champion", "Legendary"];
   private readonly List<string> _difficultyList = ["Distracted", "Standard", "Maniacal", "Enraged", "Tyrant", "Nightmare", "All Powerful"];
   private readonly List<string> _villainSettingList = ["All", "Villain", "Adversary", "Match"];
   private readonly List<string> _henchmenSettingList = ["All", "Henchmen", "Backup", "Match"];

   [Parameter]
   public LegendaryGameSettingsModel Settings { get; set; }

   protected override void BuildRenderTree(RenderTreeBuilder builder) {
      // Start sequences step by 9. A drop-down uses sequence to sequence+7 and a switch uses
      // sequence to sequence+6, so the ranges never overlap: Challenge Mode takes 1 to 8 and
      // Mastermind starts at 10. A new input must start past the previous one's range.
      builder.OpenElement(0, "div");
      AddDropDown(builder, 1, "Challenge Mode", _challengeModeList, Settings.ChallengeMode, value => Settings.ChallengeMode = value, () => Settings.ChallengeMode);
      AddDropDown(builder, 10, "Mastermind", _difficultyList, Settings.MastermindDifficulty, value => Settings.MastermindDifficulty = value, () => Settings.MastermindDifficulty);
      AddSwitch(builder, 19, "Match Board with Scheme/Plot/Mission", Settings.SmartBoardSelect, value => Settings.SmartBoardSelect = value, () => Settings.SmartBoardSelect);
      AddSwitch(builder, 28, "Ignore Always Leads", Settings.IgnoreAlwaysLead, value => Settings.IgnoreAlwaysLead = value, () => Settings.IgnoreAlwaysLead);
      AddSwitch(builder, 37, "Allies Match Mastermind", Settings.AllyMatchMastermind, value => Settings.AllyMatchMastermind = value, () => Settings.AllyMatchMastermind);
      AddDropDown(builder, 46, "Villain Setting", _villainSettingList, Settings.TransmogrifiedVillainsSetting, value => Settings.TransmogrifiedVillainsSetting = value, () => Settings.TransmogrifiedVillainsSetting);
      AddDropDown(builder, 55, "Henchmen Setting", _henchmenSettingList, Settings.TransmogrifiedHenchmenSetting, value => Settings.TransmogrifiedHenchmenSetting = value, () => Settings.TransmogrifiedHenchmenSetting);
      AddSwitch(builder, 64, "Heroes/Allies Oppose Mastermind", Settings.HeroOpposeMastermind, value => Settings.HeroOpposeMastermind = value, () => Settings.HeroOpposeMastermind);
      builder.CloseElement();
   }

   /// <summary>
   /// The value argument is read once per render; after ValueChanged runs setValue, the re-render
   /// reads the new value back from Settings and passes it to the control.
   /// </summary>
   private void AddDropDown(RenderTreeBuilder builder, int sequence, string label, List<string> data, string value, Action<string> setValue, Expression<Func<string>> valueExpression) {
      builder.OpenComponent<TmInlineInput>(sequence);
      builder.AddComponentParameter(sequence + 1, "Label", label);
      builder.AddAttribute(sequence + 2, "ChildContent", (RenderFragment)(content => {
         content.OpenComponent<TelerikDropDownList<string, string>>(sequence + 3);
         content.AddComponentParameter(sequence + 4, "Data", data);
         content.AddComponentParameter(sequence + 5, "Value", value);
         // Binding the callback to this triggers that re-render, and the setter lambda is the only
         // path by which a selection reaches Settings.
         content.AddComponentParameter(sequence + 6, "ValueChanged", EventCallback.Factory.Create<string>(this, setValue));
         // ValueExpression identifies the bound property, so form validation can tie its messages
         // to the right field.
         content.AddComponentParameter(sequence + 7, "ValueExpression", valueExpression);
         content.CloseComponent();
      }));
      builder.CloseComponent();
   }

   /// <summary>
   /// Same structure as AddDropDown without the Data parameter, so it uses one sequence number
   /// fewer.
   /// </summary>
   private void AddSwitch(RenderTreeBuilder builder, int sequence, string label, bool value, Action<bool> setValue, Expression<Func<bool>> valueExpression) {
      builder.OpenComponent<TmInlineInput>(sequence);
      builder.AddComponentParameter(sequence + 1, "Label", label);
      builder.AddAttribute(sequence + 2, "ChildContent", (RenderFragment)(content => {
         content.OpenComponent<TelerikSwitch<bool>>(sequence + 3);
         content.AddComponentParameter(sequence + 4, "Value", value);
         content.AddComponentParameter(sequence + 5, "ValueChanged", EventCallback.Factory.Create<bool>(this, setValue));
         content.AddComponentParameter(sequence + 6, "ValueExpression", valueExpression);
         content.CloseComponent();
      }));
      builder.CloseComponent();
   }
}
