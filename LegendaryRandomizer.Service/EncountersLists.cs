/*
 * Builds the option lists for encounter pickers as sequences of TransmogrifierItem entries, each
 * pairing a display name with a TransmogrifierType that says how the choice is read. Fixed entries
 * such as Random, sets, teams, categories and genders come first, followed by named entries from
 * the encounters repository, sorted by name. Character lists also merge in the user's heroes from
 * the hero repository and, when that user's settings enable crossover, the names held in their
 * crossover hero string. Characters are split into non-predator and predator lists by their
 * Predator flag.
 */
using LegendaryRandomizer.Service.Data.Entities;
using LegendaryRandomizer.Service.Data.Repositories;
using LegendaryRandomizer.Service.Models;
using Rapier.Helpers;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;

namespace LegendaryRandomizer.Service
{
    public class EncountersLists
    {
        /// <summary>
        /// Built by the constructor itself, unlike the hero and setting repositories, which are
        /// passed in and shared with the caller.
        /// </summary>
        private Repositories.EncountersRepository repository;
        private LegendarySettingRepository Settings;
        private LegendaryHeroRepository Heroes;

        public EncountersLists(LegendaryHeroRepository heroes, LegendarySettingRepository settings)
        {
            repository = new Repositories.EncountersRepository();
            Heroes = heroes;
            Settings = settings;
        }

        /// <summary>
        /// Yields one Set-typed entry per encounters set, in the order LegendarySet.EncountersSets
        /// gives them; the location, objective and team lists reuse it.
        /// </summary>
        public List<TransmogrifierItem> SetList()
        {
            List<TransmogrifierItem> entries = new List<TransmogrifierItem>();

            foreach (SetDetails set in LegendarySet.EncountersSets)
            {
                var entry = new TransmogrifierItem
                {
                    Name = set.Name,
                    Type = TransmogrifierType.Set,
                    Prefix = "Set -"
                };
                entries.Add(entry);
            }
            return entries;
        }

        public async Task<List<TransmogrifierItem>> LocationList(bool includeSets)
        {
            List<TransmogrifierItem> options = new List<TransmogrifierItem>();
            // Random always comes first with Type None, which sets it apart from every named or
            // grouped choice.
            options.Add(new TransmogrifierItem { Name = "Random", Type = TransmogrifierType.None });
            // Set entries sit between Random and the sorted locations only when the caller asks
            // for them.
            if (includeSets) { options.AddRange(SetList()); }
            var entries = repository.Locations.OrderBy(l => l.Name).Select(l => new TransmogrifierItem { Name = l.Name, Type = TransmogrifierType.Named }).ToList();
            options.AddRange(entries);
            return options;
        }

        public async Task<List<TransmogrifierItem>> ObjectiveList(int order, bool includeSets)
        {
            List<TransmogrifierItem> options = new List<TransmogrifierItem>();
            options.Add(new TransmogrifierItem { Name = "Random", Type = TransmogrifierType.None });
            if (includeSets) { options.AddRange(SetList()); }
            // An order of 0 matches every objective; any other value keeps only objectives whose
            // Order equals it, so order 2 drops those with Order 1.
            var entries = repository.Objectives.Where(l => l.Order == order || order == 0).OrderBy(l => l.Name).Select(l => new TransmogrifierItem { Name = l.Name, Type = TransmogrifierType.Named }).ToList();
            options.AddRange(entries);
            return options;
        }

        public async Task<List<TransmogrifierItem>> CharacterTeamList(string userName)
        {
            List<TransmogrifierItem> characterList = new List<TransmogrifierItem>();
            characterList.Add(new TransmogrifierItem { Name = "Random", Type = TransmogrifierType.None });
            // Unlike the location and objective lists, this list always includes sets.
            characterList.AddRange(SetList());
            characterList.Add(new TransmogrifierItem { Name = "Ripley", Prefix = "Random", Type = TransmogrifierType.Category, Category = TransmogrifierCategories.Ripley });
            characterList.Add(new TransmogrifierItem { Name = "Crossover", Prefix = "Random", Type = TransmogrifierType.Category, Category = TransmogrifierCategories.Crossover });
            // Team entries carry only a team name with a Team type and a Team prefix; no members
            // are listed here.
            characterList.Add(new TransmogrifierItem { Name = LegendaryTeam.Fury161.Name, Prefix = "Team -", Type = TransmogrifierType.Team });
            characterList.Add(new TransmogrifierItem { Name = LegendaryTeam.Nostromo.Name, Prefix = "Team -", Type = TransmogrifierType.Team });
            characterList.Add(new TransmogrifierItem { Name = LegendaryTeam.Sulaco.Name, Prefix = "Team -", Type = TransmogrifierType.Team });
            characterList.Add(new TransmogrifierItem { Name = LegendaryTeam.Betty.Name, Prefix = "Team -", Type = TransmogrifierType.Team });
            characterList.Add(new TransmogrifierItem { Name = LegendaryTeam.Dutch.Name, Prefix = "Team -", Type = TransmogrifierType.Team });
            characterList.Add(new TransmogrifierItem { Name = LegendaryTeam.HarriganSquad.Name, Prefix = "Team -", Type = TransmogrifierType.Team });
            // Gender entries carry a Crew suffix and a category matching the gender, so one choice
            // covers a whole group.
            characterList.Add(new TransmogrifierItem { Name = "Female", Type = TransmogrifierType.Gender, Suffix = "Crew", Category = TransmogrifierCategories.Female });
            characterList.Add(new TransmogrifierItem { Name = "Male", Type = TransmogrifierType.Gender, Suffix = "Crew", Category = TransmogrifierCategories.Male });
            characterList.Add(new TransmogrifierItem { Name = "Other", Type = TransmogrifierType.Gender, Suffix = "Crew", Category = TransmogrifierCategories.Other });
            // Named characters come last and arrive already sorted, so the fixed entries above
            // keep their place at the top.
            characterList.AddRange(await CharacterList(userName));
            return characterList;
        }

        public async Task<List<TransmogrifierItem>> CharacterList(string userName)
        {
            List<TransmogrifierItem> characterList = new List<TransmogrifierItem>();

            // Only non-predator characters are taken here; predators are listed by PredatorList.
            var entries = repository.Characters.Where(c => !c.Predator).OrderBy(c => c.Name).Select(c => new TransmogrifierItem { Name = c.Name, Type = TransmogrifierType.Named }).ToList();
            characterList.AddRange(entries);

            // Heroes stored for this user are added as plain named entries, just like repository
            // characters.
            characterList.AddRange((await Heroes.GetByUserEncounters(userName)).Select(s => new TransmogrifierItem { Name = s.Name, Type = TransmogrifierType.Named }));

            // The user's settings decide whether their crossover hero names join the list.
            var settings = await Settings.GetByUser(userName);
            if (settings.Crossover)
            {
                var crossovers = settings.CrossoverHeroes.StringToList().Select(s => new TransmogrifierItem { Name = s, Type = TransmogrifierType.Named }).ToList();
                characterList.AddRange(crossovers);
            }

            // The final sort interleaves repository, user hero and crossover names alphabetically,
            // and entries with equal names are all kept.
            return characterList.OrderBy(c => c.Name).ToList();
        }

        public List<TransmogrifierItem> PredatorTeamList()
        {
            // The two hunter teams are Category entries with the Predator category, placed ahead
            // of the sorted predator characters.
            List<TransmogrifierItem> characterList = new List<TransmogrifierItem>
            {
                new TransmogrifierItem { Name = LegendaryTeam.CityHunter.Name, Type = TransmogrifierType.Category, Suffix = "Predator -", Category = TransmogrifierCategories.Predator },
                new TransmogrifierItem { Name = LegendaryTeam.JungleHunter.Name, Type = TransmogrifierType.Category, Suffix = "Predator -", Category = TransmogrifierCategories.Predator }
            };
            characterList.AddRange(PredatorList());
            return characterList;
        }
        public List<TransmogrifierItem> PredatorList()
        {
            var characterList = new List<TransmogrifierItem>();
            // Only characters flagged Predator, sorted by name, each as a plain named entry.
            var entries = repository.Characters.Where(c => c.Predator).OrderBy(c => c.Name).Select(c => new TransmogrifierItem { Name = c.Name, Type = TransmogrifierType.Named }).ToList();
            characterList.AddRange(entries);
            return characterList;
        }
    }
}
