/*
 * Code-behind for a Blazor form that edits a user's Encounters settings, saves them and builds a
 * randomized game from them. On initialization the stored setting for UserName is loaded into the
 * bound settings model. If no stored setting exists, only SetsOff is set, to an empty list.
 * BuildGame turns the model into game settings and adds the user's custom heroes. When the stored
 * setting has Crossover on, it also adds library heroes whose names are in the stored crossover
 * list. It then hands the randomized game to GameBuilt and hides the container's left panel.
 * SaveSettings copies the model's Encounters fields onto the stored setting and updates it.
 */
using LegendaryRandomizer.Components.Common;
using LegendaryRandomizer.Components.Elements;
using LegendaryRandomizer.Components.Models;
using LegendaryRandomizer.Components.Shells;
using LegendaryRandomizer.Service.Data;
using LegendaryRandomizer.Service.Data.Repositories;
using LegendaryRandomizer.Service.Domain;
using LegendaryRandomizer.Service.Models;
using LegendaryRandomizer.Service.Repositories;
using Microsoft.AspNetCore.Components;
using Rapier.Helpers;
using SelectNumberItem = Rapier.Helpers.SelectNumberItem;

namespace LegendaryRandomizer.Components.Views
{
    public partial class EncountersFormView
    {
        #region Consumed Parameters

        /// <summary>
        /// Supplied by an ancestor component; BuildGame uses it only to hide the left panel after
        /// the game is raised.
        /// </summary>
        [CascadingParameter]
        public LegendaryContainer Container { get; set; }

        /// <summary>
        /// Key for every settings and custom-hero lookup in this component.
        /// </summary>
        [Parameter]
        public string UserName { get; set; }

        #endregion Consumed Parameters

        #region Exposed Parameters

        /// <summary>
        /// Invoked once per BuildGame call with the randomized game.
        /// </summary>
        [Parameter]
        public EventCallback<EncountersGame> GameBuilt { get; set; }

        #endregion Exposed Parameters

        #region Injected Properties

        [Inject]
        LegendarySchemeRepository _schemeRepostiory { get; set; }

        [Inject]
        LegendaryVillainRepository _villainRepostiory { get; set; }

        [Inject]
        LegendaryMastermindRepository _mastermindRepostiory { get; set; }

        [Inject]
        LegendaryHeroRepository _heroRepostiory { get; set; }

        [Inject]
        LegendarySettingRepository _settingRepostiory { get; set; }

        #endregion Injected Properties

        #region Private Properties

        /// <summary>
        /// Bound form state, filled from the stored setting on initialization and read by both
        /// BuildGame and SaveSettings.
        /// </summary>
        private EncountersGameSettingsModel _gameSettingsModel = new EncountersGameSettingsModel();

        /// <summary>
        /// Player-count choices 1 through 5, with Text mirroring Value.
        /// </summary>
        List<SelectNumberItem> _playerCountList = new List<SelectNumberItem>()
        {
               new SelectNumberItem() { Text="1", Value=1 },
               new SelectNumberItem() { Text="2", Value=2 },
               new SelectNumberItem() { Text="3", Value=3 },
               new SelectNumberItem() { Text="4", Value=4 },
               new SelectNumberItem() { Text="5", Value=5 },
        };

        #endregion Private Properties

        protected async override Task OnInitializedAsync()
        {
            var match = await _settingRepostiory.GetByUser(UserName);
            if (match != null)
            {
                _gameSettingsModel.LoadLegendarySetting(match);
            }
            else
            {
                // The rest of the model keeps its defaults, and SetsOff starts empty.
                _gameSettingsModel.SetsOff = new List<string>();
            }
        }

        private async Task BuildGame()
        {
            var gameSettings = _gameSettingsModel.ToGameSettings();

            // Crossover choices come from the stored record, not from the model, so the setting is
            // fetched again here.
            var setting = await _settingRepostiory.GetByUser(UserName);
            gameSettings.CustomHeroes = (await _heroRepostiory.GetByUserEncounters(UserName)).Select(h => h.ToHero()).ToList();
            if (setting.Crossover)
            {
                // The stored names form one delimited string; after splitting, each hero name must
                // match an entry exactly to be included.
                var crossover = DelimitedString.StringToList(setting.CrossoverHeroes);
                gameSettings.CrossoverHeroes = new LegendaryRepository().heroes.Where(h => crossover.Contains(h.Name)).ToList();
            }

            var game = new EncountersRandomizer().BuildGame(gameSettings);

            // Awaited before the panel is hidden, so the receiver handles the game first.
            await GameBuilt.InvokeAsync(game);

            Container.HideLeft();
        }

        private async Task SaveSettings()
        {
            // Only the Encounters-related fields below are overwritten; all other fields of the
            // stored record keep their values.
            var match = await _settingRepostiory.GetByUser(UserName);
            match.EncountersSetsOff = DelimitedString.ListToString(_gameSettingsModel.SetsOff);
            match.EncountersPlayers = _gameSettingsModel.Players;
            match.ExcludedCrew = DelimitedString.ListToString(_gameSettingsModel.ExcludedCrew);
            match.ExcludedLocations = DelimitedString.ListToString(_gameSettingsModel.ExcludedLocations);
            match.ExcludedObjectives = DelimitedString.ListToString(_gameSettingsModel.ExcludedObjectives);

            match.TransmogrifiedCrew1 = _gameSettingsModel.TransmogrifiedCrew1;
            match.TransmogrifiedCrew2 = _gameSettingsModel.TransmogrifiedCrew2;
            match.TransmogrifiedCrew3 = _gameSettingsModel.TransmogrifiedCrew3;
            match.TransmogrifiedCrew4 = _gameSettingsModel.TransmogrifiedCrew4;
            match.TransmogrifiedLocation = _gameSettingsModel.TransmogrifiedLocation;
            match.TransmogrifiedObjective1 = _gameSettingsModel.TransmogrifiedObjective1;
            match.TransmogrifiedObjective2 = _gameSettingsModel.TransmogrifiedObjective2;
            match.TransmogrifiedObjective3 = _gameSettingsModel.TransmogrifiedObjective3;

            match.HiddenAgendas = _gameSettingsModel.HiddenAgendas;
            match.OneRipley = _gameSettingsModel.OneRipley;
            match.SideSetting = _gameSettingsModel.SideSetting;
            match.QueenMotherMode = _gameSettingsModel.QueenMotherMode;

            // The whole record is written back, including the fields that were not changed.
            await _settingRepostiory.Update(match);
        }
    }
}
