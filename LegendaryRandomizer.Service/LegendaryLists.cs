/*
 * Builds option lists of heroes, villains, henchmen, masterminds and schemes by merging a built-in
 * catalog with entries stored for a user. The catalog comes from a LegendaryRepository that the
 * class creates itself. User data comes from the five injected repositories, each queried by user
 * name. Some methods return TransmogrifierItem lists that open with fixed "Random", category, set,
 * class, team or gender entries and end with named entries sorted by name; others return plain
 * name strings. The category methods read only the built-in catalog and each drops one subtype, so
 * user entries never reach them.
 */
using System;
using System.Collections.Generic;
using LegendaryRandomizer.Service.Models;
using System.Linq;
using LegendaryRandomizer.Service.Repositories;
using LegendaryRandomizer.Service.Data.Repositories;
using LegendaryRandomizer.Service.Data.Entities;
using Rapier.Helpers;
using LegendaryRandomizer.Service.Domain.Schemes;
using System.Threading.Tasks;
using LegendaryRandomizer.Service.Data;

namespace LegendaryRandomizer.Service
{
    /// <summary>
    /// Keeps only repository references, and every method builds a new list on each call, so a
    /// caller can change a returned list without affecting later results.
    /// </summary>
    public class LegendaryLists
    {
        /// <summary>
        /// Built-in catalog, created in the constructor rather than injected; every non-user list
        /// (heroes, villain groups, schemes, masterminds, teams) is read from it.
        /// </summary>
        LegendaryRepository repository;
        /// <summary>
        /// These user repositories are queried with the userName argument, so each async method
        /// adds only that user's stored entries to the built-in ones.
        /// </summary>
        LegendaryHeroRepository Heroes;
        LegendaryMastermindRepository Masterminds;
        LegendarySchemeRepository Schemes;
        LegendaryVillainRepository Villains;
        LegendarySettingRepository Settings;

        List<string> PurchaseRequiredSets = new List<string>()
        {
            LegendarySet.AntMan.Name,
            LegendarySet.Venom.Name,
            LegendarySet.Dimensions.Name,
            LegendarySet.Revelations.Name
        };

        public LegendaryLists(LegendaryMastermindRepository masterminds, LegendaryVillainRepository villains, LegendaryHeroRepository heroes, LegendarySettingRepository settings, LegendarySchemeRepository schemes)
        {
            repository = new LegendaryRepository();
            Masterminds = masterminds;
            Villains = villains;
            Heroes = heroes;
            Schemes = schemes;
            Settings = settings;
        }
      
        /// <summary>
        /// Turns every set in LegendarySet.LegendarySets into a Set item prefixed "Set -", in that
        /// collection's own order rather than by name.
        /// </summary>
        public List<TransmogrifierItem> SelectRandomSets(bool purchased = false)
        {
            List<TransmogrifierItem> sets = new List<TransmogrifierItem>();
            foreach (var set in LegendarySet.LegendarySets)
            {
                sets.Add(new TransmogrifierItem() { Name = set.Name, Type = TransmogrifierType.Set, Prefix = "Set -" });
            }
            return sets;
        }

        public List<TransmogrifierItem> SelectHenchmenSets(bool purchased = false)
        {
            // Takes the expansion of each henchmen group; Distinct relies on SetDetails equality
            // to drop repeats, and the result follows first appearance in villianGroups, not name
            // order.
            List<SetDetails> sets = 
                repository.villianGroups
                    .Where(v => v.Henchmen)
                    .Select(h => h.Expansion)
                    .Distinct()
                    .ToList();
                    
            List<TransmogrifierItem> items = new List<TransmogrifierItem>();  
            foreach(var s in sets)
            {
                items.Add(new TransmogrifierItem() { Name = s.Name, Type = TransmogrifierType.Set, Prefix = "Set -" });
            }
            return items;
        }

        /// <summary>
        /// Fixed list of five hero classes, alphabetical, each prefixed "Class -".
        /// </summary>
        public List<TransmogrifierItem> SelectRandomClass()
        {
            return new List<TransmogrifierItem>()
            {
                new TransmogrifierItem() { Name = "Covert", Type = TransmogrifierType.Class, Prefix = "Class -" },
                new TransmogrifierItem() { Name = "Instinct", Type = TransmogrifierType.Class, Prefix = "Class -" },
                new TransmogrifierItem() { Name = "Ranged", Type = TransmogrifierType.Class, Prefix = "Class -" },
                new TransmogrifierItem() { Name = "Strength", Type = TransmogrifierType.Class, Prefix = "Class -" },
                new TransmogrifierItem() { Name = "Tech", Type = TransmogrifierType.Class, Prefix = "Class -" }
            };
        }

        /// <summary>
        /// With sets true the list opens with a "Random" header, the Scheme and Plot random
        /// categories and every set; with sets false it holds only scheme names.
        /// </summary>
        public async Task<List<TransmogrifierItem>> SelectAllSchemes(bool sets, string userName)
        {
            List<TransmogrifierItem> schemesList = new List<TransmogrifierItem>();
            if (sets)
            {
                schemesList.Add(new TransmogrifierItem() { Name = "Random", Type = TransmogrifierType.None });
                schemesList.Add(new TransmogrifierItem() { Name = "Scheme", Type = TransmogrifierType.Category, Prefix = "Random", Category = TransmogrifierCategories.Scheme });
                schemesList.Add(new TransmogrifierItem() { Name = "Plot", Type = TransmogrifierType.Category, Prefix = "Random", Category = TransmogrifierCategories.Plot });
                schemesList.AddRange(SelectRandomSets());
            }
            
            // Built-in schemes are ordered here, but user schemes are appended after them, so the
            // Sort below decides the final order.
            var schemes = repository.schemes.OrderBy(s => s.SchemeName).ToList();
              
            var userSchemes = await Schemes.GetByUser(userName);
            foreach (LegendaryScheme scheme in userSchemes)
            {
                // Each stored user scheme becomes a CustomScheme carrying its name and twists,
                // which lets it sit in the same list as the built-in Scheme objects.
                schemes.Add(new CustomScheme(scheme.Name, scheme.SchemeTwists));
            }
            // String.Compare is culture-sensitive and List.Sort is not stable, so schemes with
            // equal names can come out in either order; built-in "B", "D" plus user "A" gives "A",
            // "B", "D".
            schemes.Sort(delegate (Scheme x, Scheme y)
            {
                return String.Compare(x.SchemeName, y.SchemeName);
            });

            foreach (var s in schemes)
            {
                // Scheme entries are Named items with no prefix, placed after any header and set
                // entries.
                schemesList.Add(new TransmogrifierItem() { Name = s.SchemeName, Type = TransmogrifierType.Named });
            }
            return schemesList;
        }
        /// <summary>
        /// Gathers hero names from three sources as plain strings and sorts them once at the end.
        /// </summary>
        public async Task<List<TransmogrifierItem>> SelectAllHeroes(string userName)
        {
            List<TransmogrifierItem> heroes = new List<TransmogrifierItem>();
            List<string> heroList = new List<string>();

            heroList = repository.heroes.OrderBy(vg => vg.Name).Select(vg => vg.Name).ToList();
            // Only the user's heroes returned by GetByUserMarvel are added here.
            heroList.AddRange((await Heroes.GetByUserMarvel(userName)).Select(s => s.Name));

            var settings = await Settings.GetByUser(userName);

            // Crossover crew names are added only when the user's settings enable Crossover;
            // DelimitedString.StringToList splits the stored CrossoverCrew string into separate
            // names.
            if (settings.Crossover)
            {
                var crossoverCrew = DelimitedString.StringToList(settings.CrossoverCrew);
                heroList.AddRange(crossoverCrew);
            }

            // One sort over all sources interleaves built-in, user and crossover names
            // alphabetically, and duplicates are kept, so a name present in two sources is listed
            // twice.
            foreach (var h in heroList.OrderBy(h => h).ToList())
            {
                heroes.Add(new TransmogrifierItem() { Name = h, Type = TransmogrifierType.Named });
            }
            return heroes;
        }

        /// <summary>
        /// Sections always appear in this order: header, three random categories, sets, classes,
        /// teams, gender entries, then hero names from SelectAllHeroes, so a caller can rely on an
        /// item's position to find its group.
        /// </summary>
        public async Task<List<TransmogrifierItem>> SelectAllHeroesTeams(string userName)
        {
            List<TransmogrifierItem> heroesTeams = new List<TransmogrifierItem>();
            // Add Random, prefix Random -
            heroesTeams.Add(new TransmogrifierItem() { Name = "Random", Type = TransmogrifierType.None });
            heroesTeams.Add(new TransmogrifierItem() { Name = "Hero", Type = TransmogrifierType.Category, Prefix = "Random", Category = TransmogrifierCategories.Hero });
            heroesTeams.Add(new TransmogrifierItem() { Name = "Ally", Type = TransmogrifierType.Category, Prefix = "Random", Category = TransmogrifierCategories.Ally });
            heroesTeams.Add(new TransmogrifierItem() { Name = "Crossover", Type = TransmogrifierType.Category, Prefix = "Random", Category = TransmogrifierCategories.Crossover });

            // Add Set List, prefix Set -
            heroesTeams.AddRange(SelectRandomSets());
            // Add Class List, prefix Class-
            heroesTeams.AddRange(SelectRandomClass());
            // Add Team List, prefix Team - 
            heroesTeams.AddRange(SelectTeams());

            // Add Gender items
            heroesTeams.Add(new TransmogrifierItem() { Name = "Female", Type = TransmogrifierType.Gender, Suffix = "Hero", Category = TransmogrifierCategories.Female });
            // Like the Female entry above, this gender item sets Suffix "Hero" and no Prefix,
            // unlike the Random category items, which use Prefix "Random".
            heroesTeams.Add(new TransmogrifierItem() { Name = "Male", Type = TransmogrifierType.Gender, Suffix = "Hero", Category = TransmogrifierCategories.Male });

            var heroes = await SelectAllHeroes(userName);
            heroesTeams.AddRange(heroes);
            return heroesTeams;
        }
        
        /// <summary>
        /// Team names come directly from repository.HeroicTeams in stored order, each prefixed
        /// "Team -".
        /// </summary>
        public List<TransmogrifierItem> SelectTeams()
        {
            List<TransmogrifierItem> heroTeams = new List<TransmogrifierItem>();
            foreach(var s in repository.HeroicTeams)
            {
                heroTeams.Add(new TransmogrifierItem() { Name = s, Type = TransmogrifierType.Team, Prefix = "Team -" });
            }
            return heroTeams;
        }
        /// <summary>
        /// Same layout as the scheme list, with Villain and Adversary as the random categories, and
        /// here the header and set entries are always included.
        /// </summary>
        public async Task<List<TransmogrifierItem>> SelectAllVillains(string userName)
        {
            List<TransmogrifierItem> villainGroups = new List<TransmogrifierItem>();
            // Add Random, prefix Random -
            villainGroups.Add(new TransmogrifierItem() { Name = "Random", Type = TransmogrifierType.None });
            villainGroups.Add(new TransmogrifierItem() { Name = "Villain", Type = TransmogrifierType.Category, Prefix = "Random", Category = TransmogrifierCategories.Villain });
            villainGroups.Add(new TransmogrifierItem() { Name = "Adversary", Type = TransmogrifierType.Category, Prefix = "Random", Category = TransmogrifierCategories.Adversary });

            // Add Set List, prefix Set -
            villainGroups.AddRange(SelectRandomSets());
            

            List<VillainGroup> villains = new List<VillainGroup>();
            // Only built-in groups flagged Villain are taken, and user entries only when Type
            // equals "Villain" or "Adversary" exactly, since the string comparison is
            // case-sensitive.
            villains.AddRange(repository.villianGroups.Where(vg => vg.Villain).OrderBy(vg => vg.Name).ToList());
            var userVillains = await Villains.GetByUser(userName);
            villains.AddRange(userVillains.Where(v => v.Type == "Villain" || v.Type == "Adversary").Select(s => s.ToVillainGroup()));
            // The final OrderBy merges both sources by name; OrderBy is stable, so on equal names
            // the built-in group stays ahead of the user one.
            foreach (var v in villains.OrderBy(v => v.Name).ToList())
            {
                villainGroups.Add(new TransmogrifierItem() { Name = v.Name, Type = TransmogrifierType.Named });
            }
            return villainGroups;
        }

        /// <summary>
        /// Gives the same names as the named entries of SelectAllVillains, but as plain strings
        /// without header or set items.
        /// </summary>
        public async Task<List<string>> SelectAllVillainsName(string userName)
        {
            List<string> villainGroups = new List<string>();
            villainGroups.AddRange(repository.villianGroups.Where(vg => vg.Villain).OrderBy(vg => vg.Name).Select(vg => vg.Name).ToList());
            var userVillains = await Villains.GetByUser(userName);
            villainGroups.AddRange(userVillains.Where(v => v.Type == "Villain" || v.Type == "Adversary").Select(s => s.Name));
            return villainGroups.OrderBy(v => v).ToList();
        }

        /// <summary>
        /// Set entries come from SelectHenchmenSets, so only expansions that contain a henchmen
        /// group are offered here.
        /// </summary>
        public async Task<List<TransmogrifierItem>> SelectAllHenchmen(string userName)
        {
            List<TransmogrifierItem> henchmenGroups = new List<TransmogrifierItem>();
            // Add Random, prefix Random -
            henchmenGroups.Add(new TransmogrifierItem() { Name = "Random", Type = TransmogrifierType.None });
            henchmenGroups.Add(new TransmogrifierItem() { Name = "Henchmen", Type = TransmogrifierType.Category, Prefix = "Random", Category = TransmogrifierCategories.Henchmen });
            henchmenGroups.Add(new TransmogrifierItem() { Name = "Backup", Type = TransmogrifierType.Category, Prefix = "Random", Category = TransmogrifierCategories.Backup });
            // Add Set List, prefix Set -
            henchmenGroups.AddRange(SelectHenchmenSets());

            List<VillainGroup> henchmen = new List<VillainGroup>();
            henchmen.AddRange(repository.villianGroups.Where(vg => vg.Henchmen).OrderBy(vg => vg.Name).ToList());

            var userHenchmen = await Villains.GetByUser(userName);
            // User entries count as henchmen only when Type is exactly "Henchmen" or "Backup";
            // they are then sorted in with the built-in groups below.
            henchmen.AddRange(userHenchmen.Where(v => v.Type == "Henchmen" || v.Type == "Backup").Select(s => s.ToVillainGroup()));

            foreach (var h in henchmen.OrderBy(h => h.Name).ToList())
            {
                henchmenGroups.Add(new TransmogrifierItem() { Name = h.Name, Type = TransmogrifierType.Named });
            }
            return henchmenGroups;
        }

        /// <summary>
        /// String-only version of the named entries from SelectAllHenchmen, using the same filters
        /// on both sources.
        /// </summary>
        public async Task<List<string>> SelectAllHenchmenGroups(string userName)
        {
            List<string> henchmen = new List<string>();
            henchmen.AddRange(repository.villianGroups.Where(vg => vg.Henchmen).OrderBy(vg => vg.Name).Select(vg => vg.Name).ToList());
            var userHenchmen = await Villains.GetByUser(userName);
            henchmen.AddRange(userHenchmen.Where(v => v.Type == "Henchmen" || v.Type == "Backup").Select(s => s.Name));
            return henchmen.OrderBy(h => h).ToList();
        }

        /// <summary>
        /// Applies no filter to either source: every built-in group, villain or henchmen, and every
        /// stored user entry whatever its Type end up in one sorted list.
        /// </summary>
        public async Task<List<string>> SelectAllVillainGroups(string userName)
        {
            List<string> villains = new List<string>();
            villains.AddRange(repository.villianGroups.OrderBy(vg => vg.Name).Select(vg => vg.Name).ToList());
            var userVillains = await Villains.GetByUser(userName);
            villains.AddRange(userVillains.Select(s => s.Name));
            return villains.OrderBy(v => v).ToList();
        }

        /// <summary>
        /// As with schemes, the sets flag decides whether the header, the Mastermind and Commander
        /// categories and the set list come before the names.
        /// </summary>
        public async Task<List<TransmogrifierItem>> SelectAllMasterMinds(bool sets, string userName)
        {
            List<TransmogrifierItem> mastermindList = new List<TransmogrifierItem>();
            if (sets)
            {
                mastermindList.Add(new TransmogrifierItem() { Name = "Random", Type = TransmogrifierType.None });
                // Add Random, prefix Random -
                mastermindList.Add(new TransmogrifierItem() { Name = "Mastermind", Type = TransmogrifierType.Category, Prefix = "Random", Category = TransmogrifierCategories.Mastermind });
                mastermindList.Add(new TransmogrifierItem() { Name = "Commander", Type = TransmogrifierType.Category, Prefix = "Random", Category = TransmogrifierCategories.Commander });
                // Add Set List, prefix Set -
                mastermindList.AddRange(SelectRandomSets());
            }

            List<MasterMind> masterminds = new List<MasterMind>();
            masterminds.AddRange(repository.masterMinds.OrderBy(s => s.Name));
            var userMasterminds = await Masterminds.GetByUser(userName);
            // User masterminds are converted with ToMastermind and appended, and the OrderBy below
            // sorts them in among the built-in ones by name.
            masterminds.AddRange(userMasterminds.Select(mm => mm.ToMastermind()));
            foreach (var mm in masterminds.OrderBy(mm => mm.Name).ToList())
            {
                mastermindList.Add(new TransmogrifierItem() { Name = mm.Name, Type = TransmogrifierType.Named });
            }
            return mastermindList;
        }

        /// <summary>
        /// Built-in masterminds only, dropping those flagged Commander; user masterminds never
        /// appear here.
        /// </summary>
        public List<string> SelectMasterMindsCategory()
        {
            List<string> masterminds = new List<string>();
            masterminds.AddRange(repository.masterMinds.Where(m => !m.Commander).OrderBy(s => s.Name).Select(s => s.Name));
            return masterminds;
        }

        /// <summary>
        /// Built-in schemes only, dropping those flagged Plot, ordered by SchemeName.
        /// </summary>
        public List<string> SelectSchemesCategory()
        {
            List<string> schemes = new List<string>();
            schemes.AddRange(repository.schemes.Where(s => !s.Plot).OrderBy(s => s.SchemeName).Select(s => s.SchemeName));
            return schemes;
        }

        /// <summary>
        /// Built-in groups flagged Villain, minus any also flagged Adversary.
        /// </summary>
        public List<string> SelectVillainsCategory()
        {
            return repository.villianGroups.Where(vg => vg.Villain && !vg.Adversary).OrderBy(vg => vg.Name).Select(vg => vg.Name).ToList();
        }

        /// <summary>
        /// Built-in groups flagged Henchmen, minus any flagged Adversary; the filter tests the
        /// Adversary flag, not a Backup flag.
        /// </summary>
        public List<string> SelectHenchmenCategory()
        {
            return repository.villianGroups.Where(vg => vg.Henchmen && !vg.Adversary).OrderBy(vg => vg.Name).Select(vg => vg.Name).ToList();
        }

        /// <summary>
        /// Built-in heroes only, dropping those flagged Ally; user and crossover heroes are not
        /// included.
        /// </summary>
        public List<string> SelectHeroesCategory()
        {
            return repository.heroes.Where(vg => !vg.Ally).OrderBy(vg => vg.Name).Select(vg => vg.Name).ToList();
        }
    }
}
