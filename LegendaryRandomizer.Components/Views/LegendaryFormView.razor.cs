/*
 * Renders a settings form for a Legendary game randomizer and turns those settings into a game.
 * One shared settings model is filled when the component initializes, from the user's stored
 * setting record or with default excluded sets. The Telerik inputs and the child views on the form
 * all read and write that same model. "Assemble" converts the model to GameSettings, adds the
 * user's custom cards and crossover heroes from the repositories, builds the game and passes it to
 * the parent through GameBuilt. "Save Settings" copies the model back onto the stored record, and
 * both actions look data up by UserName.
 */
using System.Linq.Expressions;
using LegendaryRandomizer.Components.Common;
using LegendaryRandomizer.Components.Controls;
using LegendaryRandomizer.Components.Elements;
using LegendaryRandomizer.Components.Models;
using LegendaryRandomizer.Components.Shells;
using LegendaryRandomizer.Service.Data.Entities;
using LegendaryRandomizer.Service.Domain;
using LegendaryRandomizer.Service.Data.Repositories;
using LegendaryRandomizer.Service.Models;
using Microsoft.AspNetCore.Components;
using Microsoft.AspNetCore.Components.Rendering;
using Microsoft.AspNetCore.Components.Web;
using Rapier.Helpers;
using SelectNumberItem = Rapier.Helpers.SelectNumberItem;
using Telerik.Blazor.Components;

namespace LegendaryRandomizer.Components.Views
{
    /// <summary>
    /// Builds its markup by hand in BuildRenderTree, so any change to the form means editing the
    /// builder calls and their sequence numbers directly.
    /// </summary>
    public class LegendaryFormView : ComponentBase
    {
        #region Injects

        /// <summary>
        /// The repositories are queried only by user name, either to load the saved settings or to
        /// pull that user's custom schemes, villains, masterminds and heroes into a build.
        /// </summary>
        [Inject]
        private LegendaryRandomizer.Service.Data.Repositories.LegendarySchemeRepository _schemeRepostiory { get; set; }

        [Inject]
        private LegendaryRandomizer.Service.Data.Repositories.LegendaryVillainRepository _villainRepostiory { get; set; }

        [Inject]
        private LegendaryRandomizer.Service.Data.Repositories.LegendaryMastermindRepository _mastermindRepostiory { get; set; }

        [Inject]
        private LegendaryRandomizer.Service.Data.Repositories.LegendaryHeroRepository _heroRepostiory { get; set; }

        [Inject]
        private LegendaryRandomizer.Service.Data.Repositories.LegendarySettingRepository _settingRepostiory { get; set; }
        #endregion

        #region Parameters

        /// <summary>
        /// Supplied by an ancestor; it is used only to call HideLeft once a game has been
        /// assembled.
        /// </summary>
        [CascadingParameter]
        public LegendaryContainer Container { get; set; }

        /// <summary>
        /// Key for every repository lookup, and it is also forwarded to the Transmogrifier and
        /// Exclusion views; it is read during initialization, so it is the value the parent passed
        /// on the first render.
        /// </summary>
        [Parameter]
        public string UserName { get; set; }

        /// <summary>
        /// Receives the assembled Game; BuildGame awaits the parent's handler before hiding the
        /// left panel.
        /// </summary>
        [Parameter]
        public EventCallback<Game> GameBuilt { get; set; }

        #endregion

        #region Variables

        /// <summary>
        /// The single source of truth for the form: the inputs below bind to its properties, and
        /// the child views receive either this object or one of its lists.
        /// </summary>
        private LegendaryGameSettingsModel _gameSettingsModel = new LegendaryGameSettingsModel();

        /// <summary>
        /// The Value is the player count stored in the model and settings, so "Advanced Solo" is 0
        /// and "Solo" is 1; for example, choosing "Solo" sets Players to 1, which SaveSettings
        /// writes to LegendaryPlayers.
        /// </summary>
        private List<SelectNumberItem> _playerCountList = new List<SelectNumberItem>()
        {
            new SelectNumberItem{Text = "Advanced Solo", Value = 0},
            new SelectNumberItem{Text = "Solo", Value = 1},
            new SelectNumberItem{Text = "2", Value = 2},
            new SelectNumberItem{Text = "3", Value = 3},
            new SelectNumberItem{Text = "4", Value = 4},
            new SelectNumberItem{Text = "5", Value = 5}
        };
        #endregion

        #region Rendering
        protected override void BuildRenderTree(RenderTreeBuilder builder)
        {
            // Sequence numbers tag each source position for Blazor's diffing, so they must stay
            // constant across renders; gaps are harmless, but reusing a number for a different
            // frame would break updates.
            builder.OpenElement(0, "div");
            builder.AddAttribute(1, "class", "overflow-hidden");

            builder.OpenElement(2, "div");
            builder.AddAttribute(3, "class", "flex justify-between");

            builder.OpenComponent<TmButton>(4);
            builder.AddComponentParameter(5, "Type", Button.Type.Button);
            // Both buttons use type Button, so clicking them runs only their handlers and never
            // submits an enclosing form.
            builder.AddComponentParameter(6, "OnClick", EventCallback.Factory.Create<MouseEventArgs>(this, SaveSettings));
            builder.AddAttribute(7, "ChildContent", (RenderFragment)(content => content.AddContent(8, "Save Settings")));
            builder.CloseComponent();

            builder.OpenComponent<TmButton>(10);
            builder.AddComponentParameter(11, "Type", Button.Type.Button);
            builder.AddComponentParameter(12, "Color", Button.Color.Blue);
            builder.AddComponentParameter(13, "OnClick", EventCallback.Factory.Create<MouseEventArgs>(this, BuildGame));
            builder.AddAttribute(14, "ChildContent", (RenderFragment)(content => content.AddContent(15, "Assemble")));
            builder.CloseComponent();

            builder.CloseElement();

            builder.OpenElement(17, "div");
            builder.AddAttribute(18, "class", "mt-4 overflow-y-auto");
            builder.AddAttribute(19, "style", "height: calc(100vh - 8rem);");

            builder.OpenComponent<TmCollapseBar>(20);
            builder.AddComponentParameter(21, "Title", "Players");
            builder.AddComponentParameter(22, "TitleColor", "text-white");
            builder.AddComponentParameter(23, "TitleBackground", "bg-black");
            builder.AddAttribute(24, "ChildContent", (RenderFragment)(bar =>
            {
                bar.OpenComponent<TmInlineInput>(25);
                bar.AddComponentParameter(26, "Label", "Players");
                bar.AddAttribute(27, "ChildContent", (RenderFragment)(input =>
                {
                    input.OpenComponent<TelerikDropDownList<SelectNumberItem, int>>(28);
                    input.AddComponentParameter(29, "Data", _playerCountList);
                    input.AddComponentParameter(30, "TextField", "Text");
                    input.AddComponentParameter(31, "ValueField", "Value");
                    // Value, ValueChanged and ValueExpression together form a two-way binding: the
                    // dropdown shows Players and writes a selection straight back into the model,
                    // and the expression tells the input which field it is bound to.
                    input.AddComponentParameter(32, "Value", _gameSettingsModel.Players);
                    input.AddComponentParameter(33, "ValueChanged", EventCallback.Factory.Create<int>(this, value => _gameSettingsModel.Players = value));
                    input.AddComponentParameter(34, "ValueExpression", (Expression<Func<int>>)(() => _gameSettingsModel.Players));
                    input.CloseComponent();
                }));
                bar.CloseComponent();

                bar.OpenComponent<TmInlineInput>(36);
                bar.AddComponentParameter(37, "Label", "What If? Setup");
                bar.AddAttribute(38, "ChildContent", (RenderFragment)(input =>
                {
                    // Same binding pattern as the dropdown above, here for a bool.
                    input.OpenComponent<TelerikSwitch<bool>>(39);
                    input.AddComponentParameter(40, "Value", _gameSettingsModel.WhatIfSetup);
                    input.AddComponentParameter(41, "ValueChanged", EventCallback.Factory.Create<bool>(this, value => _gameSettingsModel.WhatIfSetup = value));
                    input.AddComponentParameter(42, "ValueExpression", (Expression<Func<bool>>)(() => _gameSettingsModel.WhatIfSetup));
                    input.CloseComponent();
                }));
                bar.CloseComponent();

                bar.OpenComponent<TmInlineInput>(44);
                bar.AddComponentParameter(45, "Label", "Playable Mastermind");
                bar.AddAttribute(46, "ChildContent", (RenderFragment)(input =>
                {
                    input.OpenComponent<TelerikSwitch<bool>>(47);
                    // OnChange runs alongside ValueChanged, so when the switch is turned off
                    // PlayableMastermindChange also clears the dependent deck flag.
                    input.AddComponentParameter(48, "OnChange", EventCallback.Factory.Create<object>(this, PlayableMastermindChange));
                    input.AddComponentParameter(49, "Value", _gameSettingsModel.PlayableMastermind);
                    input.AddComponentParameter(50, "ValueChanged", EventCallback.Factory.Create<bool>(this, value => _gameSettingsModel.PlayableMastermind = value));
                    input.AddComponentParameter(51, "ValueExpression", (Expression<Func<bool>>)(() => _gameSettingsModel.PlayableMastermind));
                    input.CloseComponent();
                }));
                bar.CloseComponent();

                bar.OpenComponent<TmInlineInput>(53);
                bar.AddComponentParameter(54, "Label", "Playable Mastermind Deck");
                bar.AddAttribute(55, "ChildContent", (RenderFragment)(input =>
                {
                    input.OpenComponent<TelerikSwitch<bool>>(56);
                    // The deck switch is only usable while PlayableMastermind is true; together
                    // with PlayableMastermindChange this keeps the deck flag from staying true
                    // once its parent option is off.
                    input.AddComponentParameter(57, "Enabled", _gameSettingsModel.PlayableMastermind);
                    input.AddComponentParameter(58, "Value", _gameSettingsModel.PlayableMastermindDeck);
                    input.AddComponentParameter(59, "ValueChanged", EventCallback.Factory.Create<bool>(this, value => _gameSettingsModel.PlayableMastermindDeck = value));
                    input.AddComponentParameter(60, "ValueExpression", (Expression<Func<bool>>)(() => _gameSettingsModel.PlayableMastermindDeck));
                    input.CloseComponent();
                }));
                bar.CloseComponent();
            }));
            builder.CloseComponent();

            builder.OpenComponent<TmCollapseBar>(62);
            builder.AddComponentParameter(63, "Title", "Sets");
            builder.AddComponentParameter(64, "TitleColor", "text-white");
            builder.AddComponentParameter(65, "TitleBackground", "bg-black");
            builder.AddAttribute(66, "ChildContent", (RenderFragment)(bar =>
            {
                bar.OpenComponent<LegendarySetsView>(67);
                // The list itself is passed, so any in-place edits the sets view makes to it are
                // what SaveSettings and BuildGame later read.
                bar.AddComponentParameter(68, "SetsOff", _gameSettingsModel.SetsOff);
                bar.CloseComponent();
            }));
            builder.CloseComponent();

            builder.OpenComponent<TmCollapseBar>(70);
            builder.AddComponentParameter(71, "Title", "Global");
            builder.AddComponentParameter(72, "TitleColor", "text-white");
            builder.AddComponentParameter(73, "TitleBackground", "bg-black");
            builder.AddAttribute(74, "ChildContent", (RenderFragment)(bar =>
            {
                bar.OpenComponent<LegendaryDifficultyView>(75);
                // The whole model object is handed over, so this view edits the same settings
                // instance that Save and Assemble use.
                bar.AddComponentParameter(76, "Settings", _gameSettingsModel);
                bar.CloseComponent();
            }));
            builder.CloseComponent();

            builder.OpenComponent<TmCollapseBar>(78);
            builder.AddComponentParameter(79, "Title", "Transmogrifier");
            builder.AddComponentParameter(80, "TitleColor", "text-white");
            builder.AddComponentParameter(81, "TitleBackground", "bg-black");
            builder.AddAttribute(82, "ChildContent", (RenderFragment)(bar =>
            {
                bar.OpenComponent<LegendaryTransmogrifierView>(83);
                bar.AddComponentParameter(84, "Settings", _gameSettingsModel);
                // Transmogrifier and Exclusion also receive UserName, unlike the sets and
                // difficulty views.
                bar.AddComponentParameter(85, "UserName", UserName);
                bar.CloseComponent();
            }));
            builder.CloseComponent();

            builder.OpenComponent<TmCollapseBar>(87);
            builder.AddComponentParameter(88, "Title", "Exclusion");
            builder.AddComponentParameter(89, "TitleColor", "text-white");
            builder.AddComponentParameter(90, "TitleBackground", "bg-black");
            builder.AddAttribute(91, "ChildContent", (RenderFragment)(bar =>
            {
                bar.OpenComponent<LegendaryExclusionView>(92);
                bar.AddComponentParameter(93, "Settings", _gameSettingsModel);
                bar.AddComponentParameter(94, "UserName", UserName);
                bar.CloseComponent();
            }));
            builder.CloseComponent();

            builder.CloseElement();
            builder.CloseElement();
        }
        #endregion

        #region Lifecycle
        protected override async Task OnInitializedAsync()
        {
            // A user with no stored record gets null here, which selects the defaults branch
            // below.
            LegendarySetting? setting = await _settingRepostiory.GetByUser(UserName);
            if (setting != null)
            {
                // Existing users get every saved field loaded into the model before the first
                // render that uses it.
                _gameSettingsModel.LoadLegendarySetting(setting);
            }
            else
            {
                // New users start with every set that requires a purchase turned off; for example,
                // if two sets have PurchaseRequired set, SetsOff starts with exactly those two
                // names.
                _gameSettingsModel.SetsOff = LegendarySet.AllSets.Where(s => s.PurchaseRequired)
                                                                 .Select(s => s.Name)
                                                                 .ToList();
            }
        }
        #endregion

        #region Events
        private async Task BuildGame()
        {
            // The model is converted first, and the custom lists loaded below are added to the
            // resulting GameSettings, not to the model.
            GameSettings gameSettings = this._gameSettingsModel.ToGameSettings();
            // The heroes come from GetByUserMarvel, while the other three custom lists come from
            // plain GetByUser calls.
            gameSettings.CustomHeroes = await this._heroRepostiory.GetByUserMarvel(this.UserName);
            gameSettings.CustomMasterminds = await this._mastermindRepostiory.GetByUser(this.UserName);
            gameSettings.CustomVillains = await this._villainRepostiory.GetByUser(this.UserName);
            gameSettings.CustomSchemes = await this._schemeRepostiory.GetByUser(this.UserName);
            // The setting record is read again here because the crossover choice and its crew are
            // taken from the stored record, not from the form model.
            LegendarySetting setting = await this._settingRepostiory.GetByUser(this.UserName);
            if (setting != null && setting.Crossover)
            {
                // Crossover heroes are only set when the record exists and Crossover is true;
                // otherwise GameSettings keeps whatever CrossoverHeroes value ToGameSettings
                // produced.
                gameSettings.CrossoverHeroes = DelimitedString.StringToList(setting.CrossoverCrew);
            }
            // All randomization happens in LegendaryGame.SetUp; this component only gathers its
            // inputs.
            Game game = new LegendaryGame().SetUp(gameSettings);
            await this.GameBuilt.InvokeAsync(game);
            // Runs after the parent's handler has completed, so the panel closes only once the
            // game has been delivered.
            this.Container.HideLeft();
        }

        private async Task SaveSettings()
        {
            // The existing record is loaded and its fields overwritten, so record properties not
            // assigned below keep their stored values.
            LegendarySetting setting = await this._settingRepostiory.GetByUser(this.UserName);
            setting.WhatIfSetup = this._gameSettingsModel.WhatIfSetup;
            // List-valued settings are flattened to single strings with DelimitedString, the
            // reverse of the StringToList call used for the crossover crew in BuildGame.
            setting.SetsOff = DelimitedString.ListToString(this._gameSettingsModel.SetsOff);
            setting.LegendaryPlayers = this._gameSettingsModel.Players;
            setting.SmartBoardSelect = this._gameSettingsModel.SmartBoardSelect;
            setting.MastermindDifficulty = this._gameSettingsModel.MastermindDifficulty;
            setting.ChallengeMode = this._gameSettingsModel.ChallengeMode;
            setting.ExcludedHeroes = DelimitedString.ListToString(this._gameSettingsModel.ExcludedHeroes);
            // Scheme exclusions are stored in the record's ExcludedPlots column, and the
            // transmogrified scheme below maps to TransmogrifiedPlot in the same way.
            setting.ExcludedPlots = DelimitedString.ListToString(this._gameSettingsModel.ExcludedSchemes);
            setting.ExcludedMasterminds = DelimitedString.ListToString(this._gameSettingsModel.ExcludedMasterminds);
            setting.ExcludedHenchmen = DelimitedString.ListToString(this._gameSettingsModel.ExcludedHenchmen);
            setting.ExcludedVillains = DelimitedString.ListToString(this._gameSettingsModel.ExcludedVillains);
            setting.TransmogrifiedHero1 = this._gameSettingsModel.TransmogrifiedHero1;
            setting.TransmogrifiedHero2 = this._gameSettingsModel.TransmogrifiedHero2;
            setting.TransmogrifiedHero3 = this._gameSettingsModel.TransmogrifiedHero3;
            setting.TransmogrifiedHero4 = this._gameSettingsModel.TransmogrifiedHero4;
            setting.TransmogrifiedHero5 = this._gameSettingsModel.TransmogrifiedHero5;
            setting.TransmogrifiedHero6 = this._gameSettingsModel.TransmogrifiedHero6;
            setting.TransmogrifiedPlot = this._gameSettingsModel.TransmogrifiedScheme;
            setting.IgnoreAlwaysLead = this._gameSettingsModel.IgnoreAlwaysLead;
            setting.TransmogrifiedMastermind = this._gameSettingsModel.TransmogrifiedMastermind;
            setting.TransmogrifiedVillain1 = this._gameSettingsModel.TransmogrifiedVillain1;
            setting.TransmogrifiedVillain2 = this._gameSettingsModel.TransmogrifiedVillain2;
            setting.TransmogrifiedVillain3 = this._gameSettingsModel.TransmogrifiedVillain3;
            setting.TransmogrifiedVillain4 = this._gameSettingsModel.TransmogrifiedVillain4;
            setting.TransmogrifiedVillain5 = this._gameSettingsModel.TransmogrifiedVillain5;
            setting.TransmogrifiedVillain6 = this._gameSettingsModel.TransmogrifiedVillain6;
            setting.TransmogrifiedHenchmen1 = this._gameSettingsModel.TransmogrifiedHenchmen1;
            setting.TransmogrifiedHenchmen2 = this._gameSettingsModel.TransmogrifiedHenchmen2;
            setting.TransmogrifiedHenchmen3 = this._gameSettingsModel.TransmogrifiedHenchmen3;
            setting.TransmogrifiedHenchmenSetting = this._gameSettingsModel.TransmogrifiedHenchmenSetting;
            // The model's TransmogrifiedVillainsSetting maps onto the record's singular
            // TransmogrifiedVillainSetting.
            setting.TransmogrifiedVillainSetting = this._gameSettingsModel.TransmogrifiedVillainsSetting;
            setting.TransmogrifiedMastermindDeck1 = this._gameSettingsModel.TransmogrifiedMastermindDeck1;
            setting.TransmogrifiedMastermindDeck2 = this._gameSettingsModel.TransmogrifiedMastermindDeck2;
            setting.TransmogrifiedMastermindDeck3 = this._gameSettingsModel.TransmogrifiedMastermindDeck3;
            setting.AllyMatchMastermind = this._gameSettingsModel.AllyMatchMastermind;
            setting.HeroOpposeMastermind = this._gameSettingsModel.HeroOpposeMastermind;

            // A single Update call persists every assignment above together.
            await this._settingRepostiory.Update(setting);
        }

        private void PlayableMastermindChange(object value)
        {
            // The value arrives as object from the switch's OnChange; it is unboxed to bool, and
            // only the switch-off case changes anything.
            if ((bool)value == false)
            {
                this._gameSettingsModel.PlayableMastermindDeck = false;
            }
        }
        #endregion
    }
}
