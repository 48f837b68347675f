/*
 * Holds the game's lists of masterminds, villain groups, heroes, schemes, teams, missions and
 * boards as public fields, and its constructor runs a series of load methods.
 */
using LegendaryRandomizer.Service.Domain.Schemes;
using LegendaryRandomizer.Service.Models;
using System.Collections.Generic;
using System.Text.Json;

namespace LegendaryRandomizer.Service.Repositories
{
    public partial class LegendaryRepository
    {
        /// <summary>
        /// These three lists are declared nullable, so callers should check for null before use.
        /// </summary>
        public List<MasterMind>? masterMinds;
        public List<VillainGroup>? villianGroups;
        public List<Hero>? heroes;
        public List<Scheme> schemes;
        public List<UnveiledScheme> unveiledSchemes;
        public List<string> HeroicTeams;
        public List<Mission> Missions;
        public List<GameBoard> Boards;
        /// <summary>
        /// Calls seven load methods one after another, in the order shown, before the constructor
        /// returns.
        /// </summary>
        public LegendaryRepository()
        {
            loadMasterMinds();
            loadVillains();
            loadHeroes();
            loadSchemes();
            loadUnveiledSchemes();
            loadMissions();
            loadBoards();
        }
    }
}
