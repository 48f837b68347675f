/*
 * Shows a user's game settings as three collapsible panels: Legendary, Encounters and crossover.
 * On start it loads the user's stored settings record and splits its delimited string columns into
 * lists. It also fills two game settings models and fetches the hero and crew names that feed the
 * crossover pickers. The panels hand these lists and models to child views. Save then copies the
 * lists and models back onto the same record, joins the lists into delimited strings and writes
 * the record in one repository update. Saving reads the lists and models as they are at the moment
 * of the click.
 */
using System.Linq.Expressions;
using Microsoft.AspNetCore.Components;
using Microsoft.AspNetCore.Components.Rendering;
using Microsoft.AspNetCore.Components.Web;
using LegendaryRandomizer.Components.Common;
using LegendaryRandomizer.Components.Controls;
using LegendaryRandomizer.Components.Models;
using LegendaryRandomizer.Components.Elements;
using LegendaryRandomizer.Service;
using LegendaryRandomizer.Service.Models;
using LegendaryRandomizer.Service.Data.Entities;
using LegendaryRandomizer.Service.Data.Repositories;
using Rapier.Helpers;
using Telerik.Blazor.Components;

namespace LegendaryRandomizer.Components.Views;

public class SettingsContentView : ComponentBase
{
    #region - Parameters -

    /// <summary>
    /// Used as the lookup key for the stored settings, the hero list and the crew list. It is also
    /// passed on to the transmogrifier and exclusion views.
    /// </summary>
    [Parameter]
    public string UserName { get; set; }

    #endregion

    #region - Attributes -

    [Inject] private EncountersLists _encountersLists { get; set; }
    [Inject] private LegendaryLists _legendaryLists { get; set; }
    /// <summary>
    /// Reads and writes the per-user settings record, through GetByUser on load and Update on save.
    /// </summary>
    [Inject] private LegendarySettingRepository _settingRepostiory { get; set; }

    /// <summary>
    /// Split forms of the record's delimited sets-off columns. OnInitializedAsync replaces these
    /// empty starting lists, and SaveSettings joins them back.
    /// </summary>
    private List<string> _legendarySetsOff = new List<string>();
    private List<string> _encountersSetsOff = new List<string>();

    /// <summary>
    /// Both models are filled from the same record, so each game's panels read from and write to
    /// one shared instance.
    /// </summary>
    private LegendaryGameSettingsModel _legendarySettingsModel = new();
    private EncountersGameSettingsModel _encountersSettingsModel = new();

    /// <summary>
    /// Stays null until OnInitializedAsync has finished its repository call. The component can
    /// render while that call is still awaited, so render code reads it with a null check.
    /// </summary>
    private LegendarySetting? _settings { get; set; }

    /// <summary>
    /// Option lists for the crossover multiselects, made only of names. The crossover lists below
    /// hold the values the user has picked from them.
    /// </summary>
    private List<string> _heroList = new List<string>();
    private List<string> _crewList = new List<string>();
    private List<string> _crossoverHeroes = new List<string>();
    private List<string> _crossoverCrew = new List<string>();

    #endregion

    #region - Rendering -

    /// <summary>
    /// Lays out a Save button above a scrolling area that holds the three top-level collapse bars
    /// side by side, or stacked on narrow screens.
    /// </summary>
    protected override void BuildRenderTree(RenderTreeBuilder builder)
    {
        builder.OpenElement(0, "div");
        builder.AddAttribute(1, "class", "overflow-hidden");

        builder.OpenElement(2, "div");
        builder.AddAttribute(3, "class", "flex justify-between");
        builder.OpenComponent<TmButton>(4);
        builder.AddComponentParameter(5, "Type", Button.Type.Button);
        // Because the callback is created with this component as its receiver, the component
        // re-renders once SaveSettings completes.
        builder.AddComponentParameter(6, "OnClick", EventCallback.Factory.Create<MouseEventArgs>(this, SaveSettings));
        builder.AddComponentParameter(7, "ChildContent", (RenderFragment)(content => content.AddContent(0, "Save")));
        builder.CloseComponent();
        builder.CloseElement();

        builder.OpenElement(8, "div");
        builder.AddAttribute(9, "class", "mt-4 overflow-y-auto");
        builder.AddAttribute(10, "style", "height: calc(100vh - 8rem);");
        builder.OpenElement(11, "div");
        builder.AddAttribute(12, "class", "flex flex-col md:flex-row");

        builder.OpenElement(13, "div");
        builder.AddAttribute(14, "class", "min-w-[360px] max-w-[414]");
        // The method group LegendarySections becomes the collapse bar's RenderFragment, so its
        // contents are built only when the bar renders them.
        builder.AddContent(15, CollapseBar("Legendary™ Settings", "bg-blue-700", LegendarySections));
        builder.CloseElement();

        builder.OpenElement(16, "div");
        builder.AddAttribute(17, "class", "min-w-[360px] max-w-[414]");
        builder.AddContent(18, CollapseBar("Encounters Settings", "bg-green-700", EncountersSections));
        builder.CloseElement();

        builder.OpenElement(19, "div");
        builder.AddAttribute(20, "class", "min-w-[360px] max-w-[414]");
        builder.AddContent(21, CollapseBar("Crossover Settings", "bg-orange-700", CrossoverSection));
        builder.CloseElement();

        builder.CloseElement();
        builder.CloseElement();
        builder.CloseElement();
    }

    /// <summary>
    /// Nests four collapse bars, one per settings view. The last three views all get the same
    /// settings model instance, and the Sets view gets the sets-off list by reference.
    /// </summary>
    private void LegendarySections(RenderTreeBuilder builder)
    {
        builder.AddContent(0, CollapseBar("Sets", "bg-black",
            View<LegendarySetsView>(("SetsOff", _legendarySetsOff))));
        builder.AddContent(1, CollapseBar("Global", "bg-black",
            View<LegendaryDifficultyView>(("Settings", _legendarySettingsModel))));
        builder.AddContent(2, CollapseBar("Transmogrifier", "bg-black",
            View<LegendaryTransmogrifierView>(("Settings", _legendarySettingsModel), ("UserName", UserName))));
        builder.AddContent(3, CollapseBar("Exclusion", "bg-black",
            View<LegendaryExclusionView>(("Settings", _legendarySettingsModel), ("UserName", UserName))));
    }

    /// <summary>
    /// Mirrors LegendarySections for the Encounters game, using the encounters lists and model.
    /// </summary>
    private void EncountersSections(RenderTreeBuilder builder)
    {
        builder.AddContent(0, CollapseBar("Sets", "bg-black",
            View<EncountersSetsView>(("SetsOff", _encountersSetsOff))));
        builder.AddContent(1, CollapseBar("Global", "bg-black",
            View<EncountersDifficultyView>(("Settings", _encountersSettingsModel))));
        builder.AddContent(2, CollapseBar("Transmogrifier", "bg-black",
            View<EncountersTransmogrifierView>(("Settings", _encountersSettingsModel), ("UserName", UserName))));
        builder.AddContent(3, CollapseBar("Exclusion", "bg-black",
            View<EncountersExclusionView>(("Settings", _encountersSettingsModel), ("UserName", UserName))));
    }

    /// <summary>
    /// Builds a crossover on/off switch and two multiselects: one for Legendary hero names and one
    /// for Encounters crew names.
    /// </summary>
    private void CrossoverSection(RenderTreeBuilder builder)
    {
        builder.OpenElement(0, "div");
        builder.AddAttribute(1, "class", "w-full h-11 py-1 px-2 flex justify-between");
        builder.AddMarkupContent(2, "<div class=\"my-auto\">Crossover Editions</div>");
        builder.OpenElement(3, "div");
        builder.OpenComponent<TelerikSwitch<bool>>(4);
        // The first render can run before _settings is loaded, so the switch falls back to off.
        builder.AddComponentParameter(5, "Value", _settings?.Crossover ?? false);
        // The explicit Func<bool, Task> selects the asynchronous factory overload for the switch's
        // change callback.
        builder.AddComponentParameter(6, "ValueChanged", EventCallback.Factory.Create<bool>(this, new Func<bool, Task>(OnCrossoverChange)));
        builder.CloseComponent();
        builder.CloseElement();
        builder.CloseElement();

        builder.OpenElement(7, "div");
        builder.AddAttribute(8, "class", "py-2");
        builder.OpenComponent<TmInputContainer<string>>(9);
        builder.AddComponentParameter(10, "Label", "Legendary™ Heroes");
        // The setter lambda replaces the field with the list the multiselect reports. The
        // expression points the control at that same field.
        builder.AddComponentParameter(11, "ChildContent",
            CrossoverSelect(_heroList, _crossoverHeroes, value => _crossoverHeroes = value, () => _crossoverHeroes));
        builder.CloseComponent();
        builder.CloseElement();

        builder.OpenElement(12, "div");
        builder.AddAttribute(13, "class", "py-2");
        builder.OpenComponent<TmInputContainer<string>>(14);
        builder.AddComponentParameter(15, "Label", "Encounters Crews");
        builder.AddComponentParameter(16, "ChildContent",
            CrossoverSelect(_crewList, _crossoverCrew, value => _crossoverCrew = value, () => _crossoverCrew));
        builder.CloseComponent();
        builder.CloseElement();
    }

    /// <summary>
    /// Wraps any fragment in a TmCollapseBar with white title text and the given background class.
    /// Each call builds its own closure over its arguments.
    /// </summary>
    private static RenderFragment CollapseBar(string title, string background, RenderFragment content) => builder =>
    {
        builder.OpenComponent<TmCollapseBar>(0);
        builder.AddComponentParameter(1, "Title", title);
        builder.AddComponentParameter(2, "TitleColor", "text-white");
        builder.AddComponentParameter(3, "TitleBackground", background);
        builder.AddComponentParameter(4, "ChildContent", content);
        builder.CloseComponent();
    };

    /// <summary>
    /// Opens any component type and adds the given name/value pairs as its parameters. Sequence
    /// numbers start at 1 after the component's 0, so two pairs get sequences 1 and 2. Each call
    /// site passes a fixed set of pairs, so the sequences stay stable between renders.
    /// </summary>
    private static RenderFragment View<TView>(params (string Name, object Value)[] parameters) where TView : IComponent => builder =>
    {
        builder.OpenComponent<TView>(0);
        for (var i = 0; i < parameters.Length; i++)
        {
            builder.AddComponentParameter(i + 1, parameters[i].Name, parameters[i].Value);
        }
        builder.CloseComponent();
    };

    /// <summary>
    /// Not static, because the ValueChanged callback needs this component as its receiver so that
    /// picking values re-renders the view.
    /// </summary>
    private RenderFragment CrossoverSelect(List<string> data, List<string> value, Action<List<string>> valueChanged, Expression<Func<List<string>>> valueExpression) => builder =>
    {
        builder.OpenComponent<TelerikMultiSelect<string, string>>(0);
        builder.AddComponentParameter(1, "Data", data);
        builder.AddComponentParameter(2, "Value", value);
        builder.AddComponentParameter(3, "ValueChanged", EventCallback.Factory.Create<List<string>>(this, valueChanged));
        builder.AddComponentParameter(4, "ValueExpression", valueExpression);
        builder.CloseComponent();
    };

    #endregion

    #region - Life Cycle -


    protected override async Task OnInitializedAsync()
    {
        // A null result means the user has no stored record yet.
        _settings = await _settingRepostiory.GetByUser(UserName);
        if (_settings == null)
        {
            // A new blank record lets the rest of initialisation, and later saves, run without
            // null checks on the record.
            _settings = new LegendarySetting();
        }
        // Each delimited column becomes a fresh list. These lists are the ones handed to the child
        // views and joined again in SaveSettings.
        _legendarySetsOff = DelimitedString.StringToList(_settings.SetsOff);
        _encountersSetsOff = DelimitedString.StringToList(_settings.EncountersSetsOff);
        _crossoverHeroes = DelimitedString.StringToList(_settings.CrossoverHeroes);
        _crossoverCrew = DelimitedString.StringToList(_settings.CrossoverCrew);

        // Both models copy their values from the same record, each through its own
        // LoadLegendarySetting.
        _legendarySettingsModel.LoadLegendarySetting(_settings);
        _encountersSettingsModel.LoadLegendarySetting(_settings);

        // Only the Name of each hero and crew entry is kept. The multiselects bind plain strings,
        // and the stored crossover columns are joined lists of those names.
        var heroes = await _legendaryLists.SelectAllHeroes(UserName);
        _heroList = heroes.Select(s => s.Name).ToList();
        var crew = await _encountersLists.CharacterList(UserName);
        _crewList = crew.Select(s => s.Name).ToList();
    }

    #endregion

    #region - Event Handlers -

    /// <summary>
    /// Writes the flag straight onto the loaded record, so SaveSettings has no copy step for it and
    /// the next Update stores it. The returned value is the flag just set.
    /// </summary>
    private async Task<bool> OnCrossoverChange(bool value)
    {
        _settings.Crossover = value;
        return _settings.Crossover;
    }

    #endregion

    #region - Methods -

    /// <summary>
    /// Copies every edited value from the lists and models back onto the record, then persists it.
    /// Nothing reaches the repository before the final Update, so leaving the page without saving
    /// discards edits.
    /// </summary>
    private async Task SaveSettings()
    {
        // The sets-off list is joined back into the delimited column form that OnInitializedAsync
        // split.
        _settings.SetsOff = DelimitedString.ListToString(_legendarySetsOff);

        _settings.SmartBoardSelect = _legendarySettingsModel.SmartBoardSelect;
        _settings.MastermindDifficulty = _legendarySettingsModel.MastermindDifficulty;
        _settings.ChallengeMode = _legendarySettingsModel.ChallengeMode;
        _settings.ExcludedHeroes = DelimitedString.ListToString(_legendarySettingsModel.ExcludedHeroes);
        // The record's Plot columns take the model's Scheme values. Here and in TransmogrifiedPlot
        // below, the two sides use different names for one value.
        _settings.ExcludedPlots = DelimitedString.ListToString(_legendarySettingsModel.ExcludedSchemes);
        _settings.ExcludedMasterminds = DelimitedString.ListToString(_legendarySettingsModel.ExcludedMasterminds);
        _settings.ExcludedHenchmen = DelimitedString.ListToString(_legendarySettingsModel.ExcludedHenchmen);
        _settings.ExcludedVillains = DelimitedString.ListToString(_legendarySettingsModel.ExcludedVillains);

        _settings.TransmogrifiedHero1 = _legendarySettingsModel.TransmogrifiedHero1;
        _settings.TransmogrifiedHero2 = _legendarySettingsModel.TransmogrifiedHero2;
        _settings.TransmogrifiedHero3 = _legendarySettingsModel.TransmogrifiedHero3;
        _settings.TransmogrifiedHero4 = _legendarySettingsModel.TransmogrifiedHero4;
        _settings.TransmogrifiedHero5 = _legendarySettingsModel.TransmogrifiedHero5;
        _settings.TransmogrifiedHero6 = _legendarySettingsModel.TransmogrifiedHero6;
        _settings.TransmogrifiedPlot = _legendarySettingsModel.TransmogrifiedScheme;
        _settings.IgnoreAlwaysLead = _legendarySettingsModel.IgnoreAlwaysLead;
        _settings.TransmogrifiedMastermind = _legendarySettingsModel.TransmogrifiedMastermind;
        _settings.TransmogrifiedVillain1 = _legendarySettingsModel.TransmogrifiedVillain1;
        _settings.TransmogrifiedVillain2 = _legendarySettingsModel.TransmogrifiedVillain2;
        _settings.TransmogrifiedVillain3 = _legendarySettingsModel.TransmogrifiedVillain3;
        _settings.TransmogrifiedVillain4 = _legendarySettingsModel.TransmogrifiedVillain4;
        _settings.TransmogrifiedVillain5 = _legendarySettingsModel.TransmogrifiedVillain5;
        _settings.TransmogrifiedVillain6 = _legendarySettingsModel.TransmogrifiedVillain6;
        _settings.TransmogrifiedHenchmen1 = _legendarySettingsModel.TransmogrifiedHenchmen1;
        _settings.TransmogrifiedHenchmen2 = _legendarySettingsModel.TransmogrifiedHenchmen2;
        _settings.TransmogrifiedHenchmen3 = _legendarySettingsModel.TransmogrifiedHenchmen3;
        _settings.TransmogrifiedHenchmenSetting = _legendarySettingsModel.TransmogrifiedHenchmenSetting;
        // The record's villain setting column is filled from the model's plural
        // TransmogrifiedVillainsSetting property.
        _settings.TransmogrifiedVillainSetting = _legendarySettingsModel.TransmogrifiedVillainsSetting;
        _settings.TransmogrifiedMastermindDeck1 = _legendarySettingsModel.TransmogrifiedMastermindDeck1;
        _settings.TransmogrifiedMastermindDeck2 = _legendarySettingsModel.TransmogrifiedMastermindDeck2;
        _settings.TransmogrifiedMastermindDeck3 = _legendarySettingsModel.TransmogrifiedMastermindDeck3;
        _settings.AllyMatchMastermind = _legendarySettingsModel.AllyMatchMastermind;
        _settings.HeroOpposeMastermind = _legendarySettingsModel.HeroOpposeMastermind;

        // The Encounters section follows the same pattern: list fields are joined into delimited
        // strings, and scalar fields are copied as they are.
        _settings.EncountersSetsOff = DelimitedString.ListToString(_encountersSetsOff);
        // The model's Players value is stored under the record's EncountersPlayers column.
        _settings.EncountersPlayers = _encountersSettingsModel.Players;
        _settings.ExcludedCrew = DelimitedString.ListToString(_encountersSettingsModel.ExcludedCrew);
        _settings.ExcludedLocations = DelimitedString.ListToString(_encountersSettingsModel.ExcludedLocations);
        _settings.ExcludedObjectives = DelimitedString.ListToString(_encountersSettingsModel.ExcludedObjectives);
        _settings.TransmogrifiedCrew1 = _encountersSettingsModel.TransmogrifiedCrew1;
        _settings.TransmogrifiedCrew2 = _encountersSettingsModel.TransmogrifiedCrew2;
        _settings.TransmogrifiedCrew3 = _encountersSettingsModel.TransmogrifiedCrew3;
        _settings.TransmogrifiedCrew4 = _encountersSettingsModel.TransmogrifiedCrew4;
        _settings.TransmogrifiedLocation = _encountersSettingsModel.TransmogrifiedLocation;
        _settings.TransmogrifiedObjective1 = _encountersSettingsModel.TransmogrifiedObjective1;
        _settings.TransmogrifiedObjective2 = _encountersSettingsModel.TransmogrifiedObjective2;
        _settings.TransmogrifiedObjective3 = _encountersSettingsModel.TransmogrifiedObjective3;
        _settings.HiddenAgendas = _encountersSettingsModel.HiddenAgendas;
        _settings.OneRipley = _encountersSettingsModel.OneRipley;
        _settings.SideSetting = _encountersSettingsModel.SideSetting;
        _settings.QueenMotherMode = _encountersSettingsModel.QueenMotherMode;

        // The crossover picks come from the fields that the multiselect callbacks replace, so they
        // hold the latest selection.
        _settings.CrossoverHeroes = DelimitedString.ListToString(_crossoverHeroes);
        _settings.CrossoverCrew = DelimitedString.ListToString(_crossoverCrew);

        // A single Update call persists the whole record, including the crossover flag set earlier
        // by OnCrossoverChange.
        await _settingRepostiory.Update(_settings);
    }

    #endregion
}
