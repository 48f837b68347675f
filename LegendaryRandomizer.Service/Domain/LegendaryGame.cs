/*
 * Builds one random game setup for the Legendary card game from a GameSettings object and returns
 * it as a filled Game. LoadGameSettings fills in defaults, marks repository entries from comma
 * lists and adds custom content. SetUp then filters pools of masterminds, villain groups, heroes
 * and schemes by owned sets and exclusions, and draws from them in a fixed order. The mastermind
 * comes first because base counts, always-leads and several filters read it; the scheme then
 * adjusts counts in gameSettings before the decks are filled. A chosen card is removed from its
 * Available list, and counters such as HeroCount, VillianGroups and HenchmenGroups are spent as
 * forced picks are placed. An empty pool yields a "MISSING" placeholder plus an Errors or Warnings
 * entry, and both lists are copied onto the Game.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using LegendaryRandomizer.Service.Data.Entities;
using LegendaryRandomizer.Service.Domain;
using LegendaryRandomizer.Service.Domain.Schemes;
using LegendaryRandomizer.Service.Models;
using LegendaryRandomizer.Service.Repositories;
using Rapier.Helpers;

namespace LegendaryRandomizer.Service.Domain
{
    public class LegendaryGame
    {
        /// <summary>
        /// Source of all masterminds, villain groups, heroes, schemes, missions and boards.
        /// LoadGameSettings and the AddCustom methods change its entries and lists, and the Select
        /// methods filter copies of its lists into the gameSettings pools.
        /// </summary>
        private LegendaryRepository repository;
        /// <summary>
        /// Holds the crossover characters that SelectHeroes appends to the hero pool when
        /// CrossoverHeroes names them.
        /// </summary>
        private EncountersRepository encountersRepository;

        /// <summary>
        /// The result under construction. It is created once in the constructor and filled in
        /// place, so a second SetUp call on the same instance adds to lists that are already
        /// filled.
        /// </summary>
        private Game game;
        /// <summary>
        /// Working state shared by every step. It holds the Available pools, which shrink as cards
        /// are drawn, the counters that forced picks spend, and the Errors and Warnings lists
        /// copied onto the Game at the end.
        /// </summary>
        private GameSettings gameSettings;
        /// <summary>
        /// The scheme picked in PlotScheme. Its SetUp and PlanScheme calls receive gameSettings.
        /// </summary>
        private Scheme scheme;
        /// <summary>
        /// Team list from LegendaryTeam.TeamList, searched by name in FindTeam.
        /// </summary>
        private List<TeamDetails> Teams;
        private String VsTeam1;
        private String VsTeam2;
        /// <summary>
        /// Named Hulk slots still to fill during SetUp. It starts at ExactNamedHulks, drops by each
        /// Hulk taken from the transmogrified list, and the remainder is drawn at random.
        /// </summary>
        private int NamedHulksLeft;

        /// <summary>
        /// Each instance builds its own repositories and an empty Game, so setups never share a
        /// Game object. Changes to repository entries stay within this instance's repository
        /// objects.
        /// </summary>
        public LegendaryGame()
        {
            Teams = LegendaryTeam.TeamList();
            repository = new LegendaryRepository();
            encountersRepository = new EncountersRepository();
            game = new Game();
            gameSettings = new GameSettings();
        }

        /// <summary>
        /// Must run before any Select method. It sets defaults and flags, marks repository entries
        /// as Commander, Plot, Adversary or Ally, and adds custom cards to the repository so the
        /// later filters see them.
        /// </summary>
        public void LoadGameSettings(GameSettings settings)
        {
            gameSettings = settings;
            // Owning the "Phase 1" set turns on Phase1Adjustments. That flag lets Phase1Alternate
            // cards into the pools even from unowned sets, relabels picked alternates as the Phase
            // 1 expansion, and drops Phase1Replaced cards from the random pools.
            if (settings.AvailableSets.Contains("Phase 1"))
            {
                gameSettings.Phase1Adjustments = true;
            }
            // Blank values become "Standard" and "Normal". MastermindDifficulty and ChallengeMode
            // map both to an adjustment of zero, so a blank setting behaves like the default.
            if (String.IsNullOrEmpty(settings.MastermindDifficulty))
            {
                settings.MastermindDifficulty = "Standard";
            }
            if (String.IsNullOrEmpty(settings.ChallengeMode))
            {
                settings.ChallengeMode = "Normal";
            }
            if (!String.IsNullOrEmpty(gameSettings.MastermindsAsCommanders))
            {
                // Each comma list is split with empty entries removed, so "A,,B" gives two names.
                // A name with no exact repository match is skipped quietly, and names must match
                // exactly, with no trimming of spaces.
                foreach (string mastermindName in gameSettings.MastermindsAsCommanders.Split(new[] { ',' }, StringSplitOptions.RemoveEmptyEntries).ToList())
                {
                    MasterMind realMastermind = repository.masterMinds.Where(m => m.Name == mastermindName).FirstOrDefault();
                    if (realMastermind != null)
                    {
                        // Setting Commander on the repository entry makes the mastermind-side
                        // filters treat it as a Commander. These include the Commander and
                        // Mastermind transmog categories and the "Match" settings in
                        // SelectVillains.
                        realMastermind.Commander = true;
                    }
                }
            }
            if (!String.IsNullOrEmpty(gameSettings.SchemesAsPlots))
            {
                foreach (string schemeName in gameSettings.SchemesAsPlots.Split(new[] { ',' }, StringSplitOptions.RemoveEmptyEntries).ToList())
                {
                    Scheme realScheme = repository.schemes.Where(m => m.SchemeName == schemeName).FirstOrDefault();
                    if (realScheme != null)
                    {
                        realScheme.Plot = true;
                    }
                }
            }
            if (!String.IsNullOrEmpty(gameSettings.VillainsAsAdversaries))
            {
                foreach (string villainName in gameSettings.VillainsAsAdversaries.Split(new[] { ',' }, StringSplitOptions.RemoveEmptyEntries).ToList())
                {
                    VillainGroup realVillian = repository.villianGroups.Where(m => m.Name == villainName).FirstOrDefault();
                    if (realVillian != null)
                    {
                        realVillian.Adversary = true;
                    }
                }
            }
            // Henchmen listed as backup get the same Adversary flag as villains listed as
            // adversaries. The henchmen filters in SelectVillains and
            // CheckHenchmenTransmogrification read Adversary together with Henchmen, as
            // AddCustomVillains does for "Backup".
            if (!String.IsNullOrEmpty(gameSettings.HenchmenAsBackup))
            {
                foreach (string henchmanName in gameSettings.HenchmenAsBackup.Split(new[] { ',' }, StringSplitOptions.RemoveEmptyEntries).ToList())
                {
                    VillainGroup realVillian = repository.villianGroups.Where(m => m.Name == henchmanName).FirstOrDefault();
                    if (realVillian != null)
                    {
                        realVillian.Adversary = true;
                    }
                }
            }
            if (!String.IsNullOrEmpty(gameSettings.HeroesAsAllies))
            {
                foreach (string heroName in gameSettings.HeroesAsAllies.Split(new[] { ',' }, StringSplitOptions.RemoveEmptyEntries).ToList())
                {
                    Hero realHero = repository.heroes.Where(m => m.Name == heroName).FirstOrDefault();
                    if (realHero != null)
                    {
                        realHero.Ally = true;
                    }
                }
            }
            // Custom cards are added with the Custom expansion. They reach the pools only if that
            // expansion passes the same AvailableSets filter as every other card in the Select
            // methods.
            if (gameSettings.CustomHeroes != null)
            {
                AddCustomHeroes(gameSettings.CustomHeroes);
            }
            if (gameSettings.CustomVillains != null)
            {
                AddCustomVillains(gameSettings.CustomVillains);
            }
            if (gameSettings.CustomMasterminds != null)
            {
                AddCustomMasterMinds(gameSettings.CustomMasterminds);
            }
            if (gameSettings.CustomSchemes != null)
            {
                AddCustomSchemes(gameSettings.CustomSchemes);
            }
        }

        /// <summary>
        /// Entry point. It runs in this order: settings, mastermind pool and pick, villain, hero,
        /// scheme and unveiled pools, base counts, scheme plan, mission and extra masterminds,
        /// forced heroes, transmogs, hero deck, special decks, board, then difficulty. Many steps
        /// read counts or picks that earlier steps wrote, so reordering changes the results.
        /// </summary>
        public Game SetUp(GameSettings settings)
        {
            LoadGameSettings(settings);

            // Zero heroes means advanced solo: one player with AdvancedSolo set on both settings
            // and game. SelectSchemes and SetBaseGroups read these values, which is why this is
            // set before either runs.
            if (gameSettings.NumberHeroes == 0)
            {
                gameSettings.NumberHeroes = 1;
                gameSettings.AdvancedSolo = true;
                game.AdvancedSolo = true;
            }

            game.WhatIfSetup = gameSettings.WhatIfSetup;
            game.NumberHeroes = gameSettings.NumberHeroes;
            game.PlayableMastermind = gameSettings.PlayableMastermind;
            game.MastermindDifficulty = gameSettings.MastermindDifficulty;
            game.ChallengeMode = gameSettings.ChallengeMode;
            // The mastermind pool is filtered and the mastermind drawn before SelectVillains,
            // because the "Match" transmog settings there read game.MasterMind.Commander.
            SelectMasterMinds();
            game.MasterMind = ChooseMastermind();
            // The chosen mastermind is also stored on the settings. The ReplacedMasterminds branch
            // below copies gameSettings.MasterMind back onto the game, so a value written there
            // during scheme setup takes effect.
            gameSettings.MasterMind = game.MasterMind;
            SelectVillains();
            SelectHeroes();
            // SelectSchemes needs NumberHeroes and AdvancedSolo from above. SetBaseGroups runs
            // before PlotScheme, so any counts the scheme writes into gameSettings land on top of
            // the base numbers instead of being overwritten by them.
            SelectSchemes();
            SelectUnveiledSchemes();
            SetBaseGroups();
            PlotScheme();
            if (gameSettings.VeiledScheme)
            {
                // A veiled scheme draws one unveiled scheme from the pool SelectUnveiledSchemes
                // built. With an empty pool the name is "MISSING" and no error is added.
                if (gameSettings.AvailableUnveiledSchemes.Count > 0)
                {
                    int index = RapierRandom.Next(gameSettings.AvailableUnveiledSchemes.Count);
                    UnveiledScheme unveiledScheme = gameSettings.AvailableUnveiledSchemes.ElementAt(index);
                    game.UnveiledSchemeName = unveiledScheme.Name;
                    game.UnveiledSchemeExpansion = unveiledScheme.Expansion;
                }
                else
                {
                    game.UnveiledSchemeName = "MISSING";
                    game.UnveiledSchemeExpansion = LegendarySet.Core;
                }
            }
            // Mission setup sets HeroCount by player count: 1 player gives 4, 2 or 3 give 5, and 4
            // or more give 6. Gadgets are used except in solo, one villain group slot is given up,
            // and SmartBoardSelect is forced so ChooseBoard picks the board from the scheme's
            // expansion.
            if (gameSettings.MissionSetup)
            {
                if (gameSettings.NumberHeroes == 1)
                {
                    gameSettings.HeroCount = 4;
                    game.villainDeck.UseGadgets = false;
                }
                else if (gameSettings.NumberHeroes >= 4)
                {
                    gameSettings.HeroCount = 6;
                    game.villainDeck.UseGadgets = true;
                }
                else
                {
                    gameSettings.HeroCount = 5;
                    game.villainDeck.UseGadgets = true;
                }
                gameSettings.VillianGroups = gameSettings.VillianGroups - 1;
                gameSettings.SmartBoardSelect = true;
                AssignMission();
            }
            if (gameSettings.ReplacedMasterminds)
            {
                // When the scheme setup has replaced masterminds, the stored settings mastermind,
                // and any second one, override the picks made earlier.
                game.MasterMind = gameSettings.MasterMind;
                if (gameSettings.SecondMastermind != null)
                {
                    game.SecondMasterMind = gameSettings.SecondMastermind;
                }
            }
            if (gameSettings.AddSecondMastermind)
            {
                // Extra masterminds are drawn at random from what is left of the pool. Unlike
                // ChooseMastermind, they never honour a named transmog and never become epic.
                game.SecondMasterMind = ChooseSecondMasterMind();
                if (gameSettings.RequireSecondMastermindAlwaysLeads)
                {
                    if (String.IsNullOrEmpty(game.SecondMasterMind.AlwaysLeads))
                    {
                        gameSettings.Errors.Add("Unable to Add Required Always Lead for Second Mastermind.");
                    }
                    else
                    {
                        // When the second mastermind's always-lead group is still in the pool, its
                        // counter goes up by one before AddVillian spends a slot. The group is
                        // therefore added on top of the normal group count instead of taking one
                        // of those slots.
                        VillainGroup schemeAlwaysLead = gameSettings.AvailableVillains.Where(vg => vg.Name == game.SecondMasterMind.AlwaysLeads).FirstOrDefault();
                        if (schemeAlwaysLead != null)
                        {
                            if (schemeAlwaysLead.Villain)
                            {
                                gameSettings.VillianGroups += 1;
                            }
                            else
                            {
                                gameSettings.HenchmenGroups += 1;
                            }
                            AddVillian(schemeAlwaysLead);
                        }
                        else
                        {
                            // A warning is raised only when the always-lead group is missing from
                            // the pool and also absent from the scheme's own villains and the
                            // villain and henchmen lists built so far.
                            if (gameSettings.SchemeVillains.Where(ov => ov == game.SecondMasterMind.AlwaysLeads).Count() == 0
                            && game.villainDeck.villains.Where(v => v.Name == game.SecondMasterMind.AlwaysLeads).Count() == 0
                            && game.villainDeck.henchmen.Where(h => h.Name == game.SecondMasterMind.AlwaysLeads).Count() == 0)
                            {
                                gameSettings.Warnings.Add("The Villain or Henchmen this 2nd Mastermind Always Leads was Unavailable.");
                            }
                        }
                    }
                }
            }
            // Third and fourth masterminds use the same random draw as the second, with no
            // always-lead handling.
            if (gameSettings.AddThirdMastermind)
            {
                game.ThirdMasterMind = ChooseSecondMasterMind();
            }
            if (gameSettings.AddFourthMastermind)
            {
                game.FourthMasterMind = ChooseSecondMasterMind();
            }
            game.SchemeName = gameSettings.SchemeName;
            game.SchemeExpansion = gameSettings.SchemeExpansion;
            game.IsPlot = gameSettings.IsPlot;
            game.IsVeiledScheme = gameSettings.VeiledScheme;

            if (gameSettings.PlayableMastermind)
            {
                game.SpecialSetup.Add("Put the 'Pure Evil' Ambition card face-up near the Mastermind player.  Shuffle the other 'Ambition' cards into a special Ambition Deck for the Mastermind Player.");
            }

            foreach (string special in gameSettings.SpecialSetup)
            {
                game.SpecialSetup.Add(special);
            }

            // Groups the scheme reserves for itself leave the pool before LoadVillianDeck, so
            // random draws cannot add them a second time.
            SchemeVillians();
            LoadVillianDeck();

            // Mission setup needs one James Bond hero. A Named transmog item whose name starts
            // with "James Bond" and that is still in the pool is preferred. Those transmog items
            // are then deleted, so the later transmog pass does not add a second one.
            if (gameSettings.MissionSetup)
            {
                Hero jamesBond = null;
                if (gameSettings.TransmogrifiedHeroes != null && gameSettings.TransmogrifiedHeroes.Count() > 0)
                {
                    List<string> bondTrans = gameSettings.TransmogrifiedHeroes.Where(t => t.Type == TransmogrifierType.Named && !String.IsNullOrEmpty(t.Name) && t.Name.StartsWith("James Bond")).Select(t => t.Name).ToList();
                    if (bondTrans != null && bondTrans.Count() > 0)
                    {
                        List<Hero> heroTeam = gameSettings.AvailableHeroes.Where(h => bondTrans.Contains(h.Name)).ToList();
                        if (heroTeam != null && heroTeam.Count() > 0)
                        {
                            int rand = RapierRandom.Next(heroTeam.Count());
                            jamesBond = heroTeam.ElementAt(rand);
                            gameSettings.TransmogrifiedHeroes.RemoveAll(t => !String.IsNullOrEmpty(t.Name) && bondTrans.Contains(t.Name));
                        }
                    }

                }

                if (jamesBond == null)
                {
                    // Otherwise a random hero flagged JamesBond is taken. AddHero with
                    // decrementCount true uses up one HeroCount slot. If none is found, AddHero
                    // adds "MISSING" and an error, provided HeroCount is above zero.
                    List<Hero> heroTeam = gameSettings.AvailableHeroes.Where(h => h.JamesBond).ToList();
                    if (heroTeam != null && heroTeam.Count() > 0)
                    {
                        int rand = RapierRandom.Next(heroTeam.Count());
                        jamesBond = heroTeam.ElementAt(rand);
                    }
                }
                AddHero(jamesBond, true);
                // Every remaining JamesBond hero leaves the pool, so random hero draws can never
                // add a second one.
                gameSettings.AvailableHeroes.RemoveAll(h => h.JamesBond);
            }

            // Works the same way as the James Bond step, for a hero flagged NovaHero: a Named
            // "Nova" transmog is used first, then a random NovaHero. Afterwards all NovaHero cards
            // leave the pool.
            if (gameSettings.RequireNovaHero)
            {
                Hero NovaHero = null;
                if (gameSettings.TransmogrifiedHeroes != null && gameSettings.TransmogrifiedHeroes.Count() > 0)
                {
                    List<string> novaTrans = gameSettings.TransmogrifiedHeroes.Where(t => t.Type == TransmogrifierType.Named && !String.IsNullOrEmpty(t.Name) && t.Name.StartsWith("Nova")).Select(t => t.Name).ToList();
                    if (novaTrans != null && novaTrans.Count() > 0)
                    {
                        List<Hero> heroTeam = gameSettings.AvailableHeroes.Where(h => novaTrans.Contains(h.Name)).ToList();
                        if (heroTeam != null && heroTeam.Count() > 0)
                        {
                            int rand = RapierRandom.Next(heroTeam.Count());
                            NovaHero = heroTeam.ElementAt(rand);
                            gameSettings.TransmogrifiedHeroes.RemoveAll(t => !String.IsNullOrEmpty(t.Name) && novaTrans.Contains(t.Name));
                        }
                    }
                }
                if (NovaHero == null)
                {
                    List<Hero> heroTeam = gameSettings.AvailableHeroes.Where(h => h.NovaHero).ToList();
                    if (heroTeam != null && heroTeam.Count() > 0)
                    {
                        int rand = RapierRandom.Next(heroTeam.Count());
                        NovaHero = heroTeam.ElementAt(rand);
                    }
                }
                AddHero(NovaHero, true);
                gameSettings.AvailableHeroes.RemoveAll(h => h.NovaHero);
            }
            // Transmogrified heroes are applied here, before the random fill, so each one uses up
            // a HeroCount slot first. VsTeams and HouseOfM skip this step; ChooseHouseOfMHeroes
            // works through the list itself.
            if (!gameSettings.VsTeams && !gameSettings.HouseOfM)
            {
                CheckHeroTransmogrification();
            }
            // Ally transmogs run before LoadMastermindDeck, so each one lowers AllyCount before
            // the random allies are drawn.
            if (gameSettings.PlayableMastermindDeck && gameSettings.PlayableMastermind)
            {
                CheckAllyTransmogrification();
            }
            // The scheme's required team is applied as a Team transmog item, unless the transmog
            // list already holds a Team item of that name. In that case the required team would
            // otherwise be counted twice.
            if (gameSettings.RequiredHeroTeam != null && gameSettings.TransmogrifiedHeroes.Where(h => h.Name == gameSettings.RequiredHeroTeam.Name && h.Type == TransmogrifierType.Team).Count() == 0)
            {
                List<TransmogrifierItem> requiredTeam = new List<TransmogrifierItem> { new TransmogrifierItem { Name = gameSettings.RequiredHeroTeam.Name, Type = TransmogrifierType.Team } };
                HeroListTransmogrification(requiredTeam, AddHeroTeam, AddHero);
            }
            NamedHulksLeft = gameSettings.ExactNamedHulks;
            if (gameSettings.ExactNamedHulks > 0)
            {
                // Hulk-named Named transmog items are used first, up to the exact count. Example:
                // ExactNamedHulks 3 with one such item adds that hero and leaves NamedHulksLeft at
                // 2. That produces two NamedHulk category items, each drawing a random Hulk-named
                // hero.
                List<TransmogrifierItem> namedHulkTransmogged = gameSettings.TransmogrifiedHeroes.Where(h => h.Name.Contains("Hulk") && h.Type == TransmogrifierType.Named).Take(NamedHulksLeft).ToList();
                if (namedHulkTransmogged.Count() > 0)
                {
                    foreach (TransmogrifierItem h in namedHulkTransmogged)
                    {
                        gameSettings.TransmogrifiedHeroes.Remove(h);
                    }
                    HeroListTransmogrification(namedHulkTransmogged, AddHeroTeam, AddHero);
                    NamedHulksLeft -= namedHulkTransmogged.Count();
                }
                if (NamedHulksLeft > 0)
                {
                    List<TransmogrifierItem> randomHulkTransmogged = new List<TransmogrifierItem>();
                    for (int i = 0; i < NamedHulksLeft; i++)
                    {
                        randomHulkTransmogged.Add(new TransmogrifierItem { Name = "Named Hulk", Type = TransmogrifierType.Category, Category = TransmogrifierCategories.NamedHulk });
                    }
                    HeroListTransmogrification(randomHulkTransmogged, AddHeroTeam, AddHero);
                }
                // Removing every remaining Hulk-named hero stops the random fill from going over
                // the exact Hulk count. The Mutation and Hulk decks below then find no Hulk and
                // record an error.
                gameSettings.AvailableHeroes.RemoveAll(h => h.Name.Contains("Hulk"));
            }
            // LoadHeroDeck fills the remaining HeroCount slots at random, after all forced and
            // transmogrified heroes have used up their slots.
            LoadHeroDeck();

            if (gameSettings.MutationDeck)
            {
                Hero hulk = null;
                // Mutation Pile and Hulk Deck each take a Hulk-named hero left over after the hero
                // deck. AddSpecialDeck removes it, so the two decks cannot pick the same one. With
                // no candidate a null is passed and an error is recorded.
                List<Hero> teamHulks = gameSettings.AvailableHeroes.Where(ht => ht.Name.Contains("Hulk")).ToList();
                if (teamHulks != null && teamHulks.Count > 0)
                {
                    int randHulk = RapierRandom.Next(teamHulks.Count);
                    hulk = teamHulks.ElementAt(randHulk);
                }
                AddSpecialDeck(hulk, "Mutation Pile", false);
            }
            if (gameSettings.HulkDeck)
            {
                Hero hulk = null;
                List<Hero> teamHulks = gameSettings.AvailableHeroes.Where(ht => ht.Name.Contains("Hulk")).ToList();
                if (teamHulks != null && teamHulks.Count > 0)
                {
                    int randHulk = RapierRandom.Next(teamHulks.Count);
                    hulk = teamHulks.ElementAt(randHulk);
                }
                AddSpecialDeck(hulk, "Hulk Deck", true);
            }
            if (gameSettings.WeddingHeroCount > 0)
            {
                // Each wedding hero is drawn from the whole remaining pool. AddWeddingDeck removes
                // the one drawn, so the next pass cannot repeat it.
                for (int i = 0; i < gameSettings.WeddingHeroCount; i++)
                {
                    Hero weddingHero = null;
                    if (gameSettings.AvailableHeroes.Count > 0)
                    {
                        int randHero = RapierRandom.Next(gameSettings.AvailableHeroes.Count);

                        weddingHero = gameSettings.AvailableHeroes.ElementAt(randHero);
                    }
                    AddWeddingDeck(weddingHero);
                }
            }
            if (gameSettings.DarkLoyaltyDeck)
            {
                Hero loyaltyHero = null;
                // Any remaining hero can be the Dark Loyalty hero. Select(ht => ht).ToList() draws
                // from a separate list, and AddLoyaltyDeck removes the pick from the pool itself.
                List<Hero> teamHeroes = gameSettings.AvailableHeroes.Select(ht => ht).ToList();
                if (teamHeroes != null && teamHeroes.Count > 0)
                {
                    int randHero = RapierRandom.Next(teamHeroes.Count);
                    loyaltyHero = teamHeroes.ElementAt(randHero);
                }
                AddLoyaltyDeck(loyaltyHero, "Dark Loyalty");
            }
            // The mastermind's ally deck is built only when both PlayableMastermind and
            // PlayableMastermindDeck are set, the same test that gates CheckAllyTransmogrification
            // above.
            if (gameSettings.PlayableMastermindDeck && gameSettings.PlayableMastermind)
            {
                LoadMastermindDeck();
            }
            if (gameSettings.AddEnforcerDeck)
            {
                LoadEnforcerDeck();
            }
            if (gameSettings.FakeIdentityDeck)
            {
                LoadIdentityDeck();
            }

            // The board is chosen after SchemeExpansion and IsPlot are copied onto the game and
            // the settings, because smart selection reads them.
            ChooseBoard();

            // The difficulty bonus is added to both the normal and the epic attack of the chosen
            // mastermind object. Example: "Tyrant" adds 3, so Attack 8 becomes 11. "Standard" or
            // any unlisted value adds 0.
            game.MasterMind.Attack += MastermindDifficulty(gameSettings.MastermindDifficulty);
            game.MasterMind.EpicAttack += MastermindDifficulty(gameSettings.MastermindDifficulty);

            game.Errors = gameSettings.Errors;
            game.Warnings = gameSettings.Warnings;
            return game;
        }

        /// <summary>
        /// Builds a five-card identity deck of random masterminds in which one name may repeat up
        /// to four times. The chosen mastermind stays in the pool between draws, so repeats are
        /// possible. A name that has reached four copies is removed from the pool, and the loop
        /// then draws again.
        /// </summary>
        private void LoadIdentityDeck()
        {
            int i = 5;
            while (i > 0)
            {
                if (gameSettings.AvailableMasterMinds.Count > 0)
                {
                    int rand = RapierRandom.Next(gameSettings.AvailableMasterMinds.Count);
                    MasterMind chosen = gameSettings.AvailableMasterMinds.ElementAt(rand);
                    if (game.IdentityDeck.Where(m => m.Name == chosen.Name).Count() < 4)
                    {
                        game.IdentityDeck.Add(chosen);
                        i--;
                    }
                    else
                    {
                        gameSettings.AvailableMasterMinds.Remove(chosen);
                    }
                }
                else
                {
                    // When the pool runs out, the remaining slots become "MISSING" cards. Example:
                    // a pool holding only X adds X four times; the fifth draw finds four copies
                    // and removes X; the empty pool then gives one "MISSING".
                    for (int k = 0; k < i; k++)
                    {
                        game.IdentityDeck.Add(new MasterMind { Name = "MISSING", Expansion = LegendarySet.Core });
                    }
                    break;
                }
            }
            // After the deck is built, every mastermind used in it leaves the pool, so later
            // mastermind draws cannot repeat them.
            foreach (MasterMind mastermind in game.IdentityDeck)
            {
                if (gameSettings.AvailableMasterMinds.Where(m => m.Name == mastermind.Name).Count() > 0)
                {
                    gameSettings.AvailableMasterMinds.Remove(mastermind);
                }
            }
        }

        private void AssignMission()
        {
            // A configured group name is looked up by exact name in the full mission list, so the
            // result is null when nothing matches. Otherwise any mission is drawn, with no
            // AvailableSets filter.
            if (!String.IsNullOrEmpty(gameSettings.AlwaysUseMissionGroup))
            {
                game.villainDeck.MissionGroup = repository.Missions.Find(m => m.Name == gameSettings.AlwaysUseMissionGroup);
            }
            else
            {
                int randomMission = RapierRandom.Next(repository.Missions.Count);
                game.villainDeck.MissionGroup = repository.Missions.ElementAt(randomMission);
            }
        }

        private void ChooseBoard()
        {
            // Smart selection picks the board by the chosen scheme. Plots use "Lair"; Big Trouble,
            // Buffy and Bond schemes use their matching boards; every other scheme uses
            // "Helicarrier". Boards are looked up by name, so a missing name gives a null board.
            if (gameSettings.SmartBoardSelect)
            {
                if (gameSettings.IsPlot)
                {
                    game.Board = repository.Boards.Find(b => b.Name == "Lair");
                }
                else if (game.SchemeExpansion == LegendarySet.BigTrouble)
                {
                    game.Board = repository.Boards.Find(b => b.Name == "Chinatown");
                }
                else if (game.SchemeExpansion == LegendarySet.Buffy)
                {
                    game.Board = repository.Boards.Find(b => b.Name == "Sunnydale");
                }
                else if (game.SchemeExpansion == LegendarySet.Bond)
                {
                    game.Board = repository.Boards.Find(b => b.Name == "Q Branch");
                }
                else
                {
                    game.Board = repository.Boards.Find(b => b.Name == "Helicarrier");
                }
            }
            else
            {
                // The random board comes from owned sets plus Core. Core boards keep the list
                // non-empty whenever the repository holds any.
                List<GameBoard> availableBoards = repository.Boards.Where(vg => gameSettings.AvailableSets.Contains(vg.Expansion.Name) || gameSettings.AvailableSets.Contains(vg.Expansion.ControlName) || vg.Expansion.Name == LegendarySet.Core.Name).ToList();
                int randomBoard = RapierRandom.Next(availableBoards.Count);
                game.Board = availableBoards.ElementAt(randomBoard);
            }
        }

        /// <summary>
        /// Maps a difficulty name to an attack change from -1 to +5. "Distracted" gives -1, then
        /// "Maniacal" +1 up to "All-Powerful" +5. Any other string, including "Standard", gives 0.
        /// </summary>
        private int MastermindDifficulty(String difficulty)
        {
            int difficultyAdjustment = 0;
            switch (difficulty)
            {
                case "Distracted":
                    difficultyAdjustment = -1;
                    break;
                case "Maniacal":
                    difficultyAdjustment = 1;
                    break;
                case "Enraged":
                    difficultyAdjustment = 2;
                    break;
                case "Tyrant":
                    difficultyAdjustment = 3;
                    break;
                case "Nightmare":
                    difficultyAdjustment = 4;
                    break;
                case "All-Powerful":
                    difficultyAdjustment = 5;
                    break;
                default:
                    difficultyAdjustment = 0;
                    break;
            }

            return difficultyAdjustment;

        }

        private void SelectVillains()
        {
            // Villain and henchmen groups share one pool. A group enters if its set, or its set's
            // ControlName, is owned, or it is a Phase 1 alternate while Phase1Adjustments is on. A
            // name in either exclusion list keeps it out.
            gameSettings.AvailableVillains = repository.villianGroups.Where(vg => (gameSettings.AvailableSets.Contains(vg.Expansion.Name) || gameSettings.AvailableSets.Contains(vg.Expansion.ControlName) || (gameSettings.Phase1Adjustments && vg.Phase1Alternate)) && !gameSettings.ExcludedVillain.Contains(vg.Name) && !gameSettings.ExcludedHenchmen.Contains(vg.Name)).ToList();
            if (gameSettings.TransmogrifiedVillainsSetting != "All")
            {
                // "Villain" keeps only non-adversary villain groups and "Adversary" keeps only
                // adversaries. "Match" follows the mastermind: a Commander keeps adversaries, any
                // other mastermind keeps plain villains. Henchmen groups are untouched by this
                // switch.
                switch (gameSettings.TransmogrifiedVillainsSetting)
                {
                    case "Villain":
                        gameSettings.AvailableVillains.RemoveAll(v => v.Adversary && v.Villain);
                        break;
                    case "Adversary":
                        gameSettings.AvailableVillains.RemoveAll(v => !v.Adversary && v.Villain);
                        break;
                    case "Match":
                        if (game.MasterMind.Commander)
                        {
                            gameSettings.AvailableVillains.RemoveAll(v => !v.Adversary && v.Villain);
                        }
                        else
                        {
                            gameSettings.AvailableVillains.RemoveAll(v => v.Adversary && v.Villain);
                        }
                        break;
                }
            }
            if (gameSettings.TransmogrifiedHenchmenSetting != "All")
            {
                // Works the same way for henchmen groups: "Henchmen" removes Backup groups
                // (Adversary henchmen), "Backup" removes plain henchmen, and "Match" keys on the
                // mastermind's Commander flag.
                switch (gameSettings.TransmogrifiedHenchmenSetting)
                {
                    case "Henchmen":
                        gameSettings.AvailableVillains.RemoveAll(v => v.Adversary && v.Henchmen);
                        break;
                    case "Backup":
                        gameSettings.AvailableVillains.RemoveAll(v => !v.Adversary && v.Henchmen);
                        break;
                    case "Match":
                        if (game.MasterMind.Commander)
                        {
                            gameSettings.AvailableVillains.RemoveAll(v => !v.Adversary && v.Henchmen);
                        }
                        else
                        {
                            gameSettings.AvailableVillains.RemoveAll(v => v.Adversary && v.Henchmen);
                        }
                        break;
                }
            }
        }

        private void SelectHeroes()
        {
            // The hero pool is built with the same set and Phase 1 rule as villains, minus
            // excluded heroes.
            gameSettings.AvailableHeroes = repository.heroes.Where(vg => (gameSettings.AvailableSets.Contains(vg.Expansion.Name) || gameSettings.AvailableSets.Contains(vg.Expansion.ControlName) || (gameSettings.Phase1Adjustments && vg.Phase1Alternate)) && !gameSettings.ExcludedHeroes.Contains(vg.Name)).ToList();
            if (gameSettings.CrossoverHeroes.Count() > 0)
            {
                // Crossover characters come from the encounters repository, are appended after the
                // set filter and so ignore AvailableSets. Only ExcludedHeroes can keep them out.
                IEnumerable<Hero> crossoverTeam = encountersRepository.Characters.Where(c => gameSettings.CrossoverHeroes.Contains(c.Name));
                gameSettings.AvailableHeroes.AddRange(crossoverTeam.Where(c => !gameSettings.ExcludedHeroes.Contains(c.Name)).ToList());
            }
        }

        private void SelectSchemes()
        {
            // The player filter parses as (1 player and Solo) or (more than 1 player) or
            // (AdvancedSolo scheme in advanced solo). Example: one non-advanced player and a
            // scheme with Solo false and AdvancedSolo true gives false on all three, so the scheme
            // is excluded.
            gameSettings.AvailableSchemes = repository.schemes.Where(vg => (gameSettings.AvailableSets.Contains(vg.Expansion.Name) || gameSettings.AvailableSets.Contains(vg.Expansion.ControlName) || (gameSettings.Phase1Adjustments && vg.Phase1Alternate)) && (gameSettings.NumberHeroes == 1 && vg.Solo || (gameSettings.NumberHeroes > 1 || vg.AdvancedSolo && gameSettings.AdvancedSolo)) && !gameSettings.ExcludedSchemes.Contains(vg.SchemeName)).ToList();

            if (gameSettings.TransmogrifiedScheme.Type != TransmogrifierType.None)
            {
                // A Category transmog narrows the pool: Scheme drops plots and Plot keeps only
                // plots. A Named transmog is handled later in PlotScheme, outside the pool.
                if (gameSettings.TransmogrifiedScheme.Type == TransmogrifierType.Category)
                {
                    if (gameSettings.TransmogrifiedScheme.Category == TransmogrifierCategories.Scheme)
                    {
                        gameSettings.AvailableSchemes.RemoveAll(s => s.Plot == true);
                    }
                    if (gameSettings.TransmogrifiedScheme.Category == TransmogrifierCategories.Plot)
                    {
                        gameSettings.AvailableSchemes.RemoveAll(s => s.Plot == false);
                    }
                }
                if (gameSettings.TransmogrifiedScheme.Type == TransmogrifierType.Set)
                {
                    // For a Phase 1 set transmog, Phase 1 alternates are relabelled first, so they
                    // survive the following filter that keeps only schemes whose expansion name
                    // equals the transmog name.
                    if (gameSettings.TransmogrifiedScheme.Name == LegendarySet.Phase1.Name)
                    {
                        foreach (Scheme s in gameSettings.AvailableSchemes.Where(s => s.Phase1Alternate == true))
                        {
                            s.Expansion = LegendarySet.Phase1;
                        }
                    }
                    gameSettings.AvailableSchemes.RemoveAll(s => s.Expansion.Name != gameSettings.TransmogrifiedScheme.Name);
                }
            }


        }

        private void SelectUnveiledSchemes()
        {
            // Unveiled schemes are filtered only by owned sets, with no Phase 1 or exclusion
            // rules.
            gameSettings.AvailableUnveiledSchemes = repository.unveiledSchemes.Where(us => gameSettings.AvailableSets.Contains(us.Expansion.Name) || gameSettings.AvailableSets.Contains(us.Expansion.ControlName)).ToList();
        }

        private void SelectMasterMinds()
        {
            // Works the same way as SelectVillains for masterminds. The Category and Set transmog
            // filters mirror SelectSchemes, with Commander and Mastermind as the categories.
            gameSettings.AvailableMasterMinds = repository.masterMinds.Where(vg => (gameSettings.AvailableSets.Contains(vg.Expansion.Name) || gameSettings.AvailableSets.Contains(vg.Expansion.ControlName) || gameSettings.Phase1Adjustments && vg.Phase1Alternate) && !gameSettings.ExcludedMasterMind.Contains(vg.Name)).ToList();
            if (gameSettings.TransmogrifiedMastermind.Type != TransmogrifierType.None)
            {
                if (gameSettings.TransmogrifiedMastermind.Type == TransmogrifierType.Category)
                {
                    if (gameSettings.TransmogrifiedMastermind.Category == TransmogrifierCategories.Mastermind)
                    {
                        gameSettings.AvailableMasterMinds.RemoveAll(s => s.Commander == true);
                    }
                    if (gameSettings.TransmogrifiedMastermind.Category == TransmogrifierCategories.Commander)
                    {
                        gameSettings.AvailableMasterMinds.RemoveAll(s => s.Commander == false);
                    }
                }
                if (gameSettings.TransmogrifiedMastermind.Type == TransmogrifierType.Set)
                {
                    if (gameSettings.TransmogrifiedMastermind.Name == LegendarySet.Phase1.Name)
                    {
                        foreach (MasterMind s in gameSettings.AvailableMasterMinds.Where(s => s.Phase1Alternate == true))
                        {
                            s.Expansion = LegendarySet.Phase1;
                        }
                    }
                    gameSettings.AvailableMasterMinds.RemoveAll(s => s.Expansion.Name != gameSettings.TransmogrifiedMastermind.Name);
                }
            }
        }

        /// <summary>
        /// A Named transmog mastermind is looked up in the full repository, so sets and exclusions
        /// are ignored. It is also removed from the pool so extra masterminds cannot repeat it.
        /// Otherwise a random pool entry is drawn and removed. An empty pool, or an unknown name,
        /// yields "MISSING" plus an error.
        /// </summary>
        private MasterMind ChooseMastermind()
        {
            MasterMind mastermindChosen;
            if (gameSettings.TransmogrifiedMastermind.Type == TransmogrifierType.Named)
            {
                mastermindChosen = repository.masterMinds.Where(mm => mm.Name == gameSettings.TransmogrifiedMastermind.Name).FirstOrDefault();
                if (mastermindChosen != null)
                {
                    gameSettings.AvailableMasterMinds.Remove(mastermindChosen);
                }
                else
                {
                    mastermindChosen = new MasterMind { Name = "MISSING", Expansion = LegendarySet.Core };
                    gameSettings.Errors.Add("The Transmogrified Mastermind was unable to be Selected.");
                }
            }
            else if (gameSettings.AvailableMasterMinds.Count > 0)
            {
                int randomMastermind = RapierRandom.Next(gameSettings.AvailableMasterMinds.Count);
                mastermindChosen = gameSettings.AvailableMasterMinds.ElementAt(randomMastermind);
                gameSettings.AvailableMasterMinds.Remove(mastermindChosen);
            }
            else
            {
                mastermindChosen = new MasterMind { Name = "MISSING", Expansion = LegendarySet.Core };
                gameSettings.Errors.Add("A Mastermind was unable to be Selected.");
            }
            // A mastermind with a positive EpicAttack becomes epic when RapierRandom.Next(2) is
            // above zero. UseEpic then makes SetBaseGroups use the epic extra-group count.
            if (mastermindChosen.EpicAttack > 0 && RapierRandom.Next(2) > 0)
            {
                game.EpicMastermind = true;
                mastermindChosen.UseEpic = true;
            }
            if (gameSettings.Phase1Adjustments && mastermindChosen.Phase1Alternate)
            {
                mastermindChosen.Expansion = LegendarySet.Phase1;
            }
            return mastermindChosen;
        }

        /// <summary>
        /// Draws and removes a random mastermind from the pool, or returns "MISSING" with an error
        /// when the pool is empty. Phase 1 alternates are relabelled.
        /// </summary>
        private MasterMind ChooseSecondMasterMind()
        {
            MasterMind mastermindChosen;
            if (gameSettings.AvailableMasterMinds.Count > 0)
            {
                int randomMastermind = RapierRandom.Next(gameSettings.AvailableMasterMinds.Count);
                mastermindChosen = gameSettings.AvailableMasterMinds.ElementAt(randomMastermind);
                gameSettings.AvailableMasterMinds.Remove(mastermindChosen);
            }
            else
            {
                mastermindChosen = new MasterMind { Name = "MISSING", Expansion = LegendarySet.Core };
                gameSettings.Errors.Add("A Mastermind was unable to be Selected.");
            }
            if (gameSettings.Phase1Adjustments && mastermindChosen.Phase1Alternate)
            {
                mastermindChosen.Expansion = LegendarySet.Phase1;
            }
            return mastermindChosen;
        }

        private void PlotScheme()
        {
            // A Named scheme transmog is looked up in the full repository. An unknown name falls
            // back to SchemeMissing with no error added.
            if (gameSettings.TransmogrifiedScheme.Type == TransmogrifierType.Named)
            {
                scheme = repository.schemes.Where(sc => sc.SchemeName == gameSettings.TransmogrifiedScheme.Name).FirstOrDefault();
                if (scheme == null)
                {
                    scheme = new SchemeMissing();
                }
            }
            else
            {
                if (gameSettings.Phase1Adjustments)
                {
                    // Phase1Replaced schemes are removed only from the random path, so a named
                    // transmog can still pick one.
                    gameSettings.AvailableSchemes.RemoveAll(s => s.Phase1Replaced);
                }
                if (gameSettings.AvailableSchemes.Count > 0)
                {
                    int randomScheme = RapierRandom.Next(gameSettings.AvailableSchemes.Count);
                    scheme = gameSettings.AvailableSchemes.ElementAt(randomScheme);
                }
                else
                {
                    scheme = new SchemeMissing();
                }
            }
            if (gameSettings.Phase1Adjustments && scheme.Phase1Alternate)
            {
                scheme.Expansion = LegendarySet.Phase1;
            }
            // SetUp receives gameSettings before PlanScheme runs. Both run after SetBaseGroups, so
            // they see the base counts.
            scheme.SetUp(gameSettings);
            scheme.PlanScheme();
            // The Lilith one-twist rule runs after the scheme's own setup, so it overrides
            // whatever twist count the scheme set.
            if (gameSettings.UsingLilithOneTwist && game.MasterMind.Name.Equals("Lilith, Mother Of Demons"))
            {
                gameSettings.SchemeTwists = 1;
            }
        }

        /// <summary>
        /// Sets base counts from player count. Example, one non-advanced player: 3 heroes, 1 master
        /// strike, 1 bystander, 1 villain group and 1 henchmen group. The henchmen limit is 3 (2
        /// under What If), or the mastermind's SoloHenchmenCount when that is nonzero. Always-leads
        /// are also ignored.
        /// </summary>
        private void SetBaseGroups()
        {
            gameSettings.MasterStrikes = 5;
            gameSettings.HeroCount = 5;
            switch (gameSettings.NumberHeroes)
            {
                case 1:
                    gameSettings.HeroCount = 3;
                    // Advanced solo and What If setups keep 5 master strikes in solo; plain solo
                    // gets 1.
                    gameSettings.MasterStrikes = gameSettings.AdvancedSolo || gameSettings.WhatIfSetup ? 5 : 1;
                    gameSettings.Bystanders = 1;
                    gameSettings.VillianGroups = 1;
                    gameSettings.HenchmenGroups = 1;
                    gameSettings.HenchmentLimit = game.MasterMind.SoloHenchmenCount == 0 ? gameSettings.WhatIfSetup ? 2 : 3 : game.MasterMind.SoloHenchmenCount;
                    gameSettings.IgnoreAlwaysLead = true;
                    if (gameSettings.WhatIfSetup)
                    {
                        gameSettings.SpecialVillainDeck.Add("Two Additional Cards from the Henchmen Group enter the city before your first turn");
                    }
                    break;
                case 2:
                    gameSettings.VillianGroups = 2;
                    gameSettings.HenchmenGroups = 1;
                    gameSettings.Bystanders = 2;
                    break;
                case 3:
                    gameSettings.VillianGroups = 3;
                    gameSettings.HenchmenGroups = 1;
                    gameSettings.Bystanders = 8;
                    break;
                case 4:
                    // What If adds one villain group for 4 or 5 players. Player counts above 5
                    // match no case and keep 5 strikes, 5 heroes and the villain, henchmen and
                    // bystander counts already in the settings.
                    gameSettings.VillianGroups = gameSettings.WhatIfSetup ? 4 : 3;
                    gameSettings.HenchmenGroups = 2;
                    gameSettings.Bystanders = 8;
                    break;
                case 5:
                    gameSettings.HeroCount = 6;
                    gameSettings.VillianGroups = gameSettings.WhatIfSetup ? 5 : 4;
                    gameSettings.HenchmenGroups = 2;
                    gameSettings.Bystanders = 12;
                    break;
            }
            // The mastermind's extra groups are added last, using the epic figure when UseEpic is
            // set. Example: 3 players with AdditionalVillainGroups 1 gives 4 villain groups.
            gameSettings.VillianGroups += game.MasterMind.UseEpic ? game.MasterMind.EpicAdditionalVillainGroups : game.MasterMind.AdditionalVillainGroups;
        }

        /// <summary>
        /// Forced groups are placed first: required villains, always-leads, then villain and
        /// henchmen transmogs. Each one spends a counter through AddVillian, so the random loops
        /// afterwards only fill the slots left.
        /// </summary>
        private void LoadVillianDeck()
        {
            game.villainDeck.bystanders = gameSettings.Bystanders;
            game.villainDeck.masterStrikes = gameSettings.MasterStrikes;
            // Challenge mode adds extra twists to the scheme's count. Example: 8 twists on
            // "Legendary" gives 11.
            game.villainDeck.schemeTwists = gameSettings.SchemeTwists + ChallengeMode(gameSettings.ChallengeMode);
            game.HenchmenLimit = gameSettings.HenchmentLimit;
            foreach (String spec in gameSettings.SpecialVillainDeck)
            {
                game.villainDeck.special.Add(spec);
            }
            RequiredVillians();
            CheckAlwaysLeads();
            CheckVillainTransmogrification();
            CheckHenchmenTransmogrification();
            if (gameSettings.Phase1Adjustments)
            {
                // Phase1Replaced groups leave the pool only after the forced picks, so a required
                // or transmogrified group can still be one of them.
                gameSettings.AvailableVillains.RemoveAll(v => v.Phase1Replaced);
            }
            if (gameSettings.VillianGroups > 0)
            {
                for (var i = 0; i < gameSettings.VillianGroups; i++)
                {
                    game.villainDeck.villains.Add(ChooseVillainGroup());
                }
            }
            // The mastermind's set-aside group is drawn after the random villain loop and does not
            // use up a VillianGroups slot.
            if (game.MasterMind.SetAsideGroup)
            {
                VillainGroup SetAside = ChooseVillainGroup();
                game.villainDeck.SetAsideVillains.Add(new SetAsideVillain { GroupTitle = game.MasterMind.SetAsideGroupName, Villain = SetAside });
            }
            if (gameSettings.HenchmenGroups > 0)
            {
                for (var i = 0; i < gameSettings.HenchmenGroups; i++)
                {
                    ChooseHenchmenGroup(game.villainDeck.henchmen, 0);
                }
            }
            // The extra henchmen group is drawn into a temporary list with a limit of 10, and only
            // its first entry is kept.
            if (!String.IsNullOrEmpty(gameSettings.ExtraHenchmenTitle))
            {
                game.villainDeck.extraHenchmenTitle = gameSettings.ExtraHenchmenTitle;
                var henchmenList = new List<VillainGroup>();
                ChooseHenchmenGroup(henchmenList, 10);
                game.villainDeck.extraHenchmen = henchmenList.FirstOrDefault();
            }
            // Required hero villains go in before the random HeroVillians draws, so the random
            // draws cannot pick the required ones.
            LoadRequiredHeroVillians();
            if (gameSettings.HeroVillians > 0)
            {
                for (var i = 0; i < gameSettings.HeroVillians; i++)
                {
                    game.villainDeck.heroes.Add(ChooseHeroVillian());
                }
            }
            if (gameSettings.MastermindVillains > 0)
            {
                for (var i = 0; i < gameSettings.MastermindVillains; i++)
                {
                    ChooseMastermindVillians();
                }
            }
            if (gameSettings.UseSmugglers)
            {
                ChooseHenchmenGroup(game.villainDeck.smugglers, 0);
            }
            if (!String.IsNullOrEmpty(gameSettings.SetAsideHeroGroupName))
            {
                game.villainDeck.SetAsideHero = ChooseHeroVillian();
                game.villainDeck.SetAsideHeroGroupName = gameSettings.SetAsideHeroGroupName;
            }
        }

        private void CheckVillainTransmogrification()
        {
            foreach (TransmogrifierItem villainGroup in gameSettings.TransmogrifiedVillains)
            {
                // The candidate list is rebuilt from villain-flagged groups for each transmog
                // item, so it reflects groups removed by earlier items.
                List<VillainGroup> villainTeam = gameSettings.AvailableVillains.Where(v => v.Villain).ToList();
                if (villainGroup.Type != TransmogrifierType.None)
                {
                    if (villainGroup.Type == TransmogrifierType.Category)
                    {
                        if (villainGroup.Category == TransmogrifierCategories.Villain)
                        {
                            villainTeam.RemoveAll(s => s.Adversary == true);
                        }
                        if (villainGroup.Category == TransmogrifierCategories.Adversary)
                        {
                            villainTeam.RemoveAll(s => s.Adversary == false);
                        }
                    }
                    if (villainGroup.Type == TransmogrifierType.Set)
                    {
                        // A Phase 1 set item relabels alternates before filtering by expansion
                        // name, as SelectSchemes does.
                        if (villainGroup.Name == LegendarySet.Phase1.Name)
                        {
                            foreach (VillainGroup s in villainTeam.Where(s => s.Phase1Alternate == true))
                            {
                                s.Expansion = LegendarySet.Phase1;
                            }
                        }
                        villainTeam.RemoveAll(s => s.Expansion.Name != villainGroup.Name);
                        VillainGroup villainChosen;

                        if (villainTeam.Count > 0)
                        {
                            int villRand = RapierRandom.Next(villainTeam.Count);
                            villainChosen = villainTeam.ElementAt(villRand);
                        }
                        else
                        {
                            villainChosen = null;
                        }
                        if (villainChosen != null)
                        {
                            if (gameSettings.Phase1Adjustments && villainChosen.Phase1Alternate)
                            {
                                villainChosen.Expansion = LegendarySet.Phase1;
                            }
                            // A group is skipped when a henchmen group of the same name is already
                            // placed. AddVillian only places it while VillianGroups is above zero.
                            VillainGroup existingHenchmen = game.villainDeck.henchmen.Where(vd => vd.Name == villainChosen.Name).FirstOrDefault();
                            if (existingHenchmen == null)
                            {
                                AddVillian(villainChosen);
                            }
                        }
                    }
                    if (villainGroup.Type == TransmogrifierType.Named)
                    {
                        // Named villain transmogs must still be in the pool. A name that was
                        // excluded, already used or unowned is skipped with no warning.
                        VillainGroup villainChosen = gameSettings.AvailableVillains.Where(v => v.Name == villainGroup.Name).FirstOrDefault();
                        if (villainChosen != null)
                        {
                            VillainGroup existingHenchmen = game.villainDeck.henchmen.Where(vd => vd.Name == villainChosen.Name).FirstOrDefault();
                            if (existingHenchmen == null)
                            {
                                AddVillian(villainChosen);
                            }
                        }
                    }
                }


            }
        }
        private void CheckHenchmenTransmogrification()
        {
            foreach (TransmogrifierItem henchmengroup in gameSettings.TransmogrifiedHenchmen)
            {
                // Works the same way as the villain version over henchmen-flagged groups. Category
                // Henchmen drops Backup groups and Backup keeps only them.
                List<VillainGroup> henchmenList = gameSettings.AvailableVillains.Where(v => v.Henchmen).ToList();
                if (henchmengroup.Type != TransmogrifierType.None)
                {
                    if (henchmengroup.Type == TransmogrifierType.Category)
                    {
                        if (henchmengroup.Category == TransmogrifierCategories.Henchmen)
                        {
                            henchmenList.RemoveAll(s => s.Adversary == true);
                        }
                        if (henchmengroup.Category == TransmogrifierCategories.Backup)
                        {
                            henchmenList.RemoveAll(s => s.Adversary == false);
                        }
                    }
                    if (henchmengroup.Type == TransmogrifierType.Set)
                    {
                        if (henchmengroup.Name == LegendarySet.Phase1.Name)
                        {
                            foreach (VillainGroup s in henchmenList.Where(s => s.Phase1Alternate == true))
                            {
                                s.Expansion = LegendarySet.Phase1;
                            }
                        }
                        henchmenList.RemoveAll(s => s.Expansion.Name != henchmengroup.Name);
                        VillainGroup henchmenChosen;
                        if (henchmenList.Count > 0)
                        {
                            int henchRand = RapierRandom.Next(henchmenList.Count);
                            henchmenChosen = henchmenList.ElementAt(henchRand);
                        }
                        else
                        {
                            henchmenChosen = null;
                        }
                        if (henchmenChosen != null)
                        {
                            if (gameSettings.Phase1Adjustments && henchmenChosen.Phase1Alternate)
                            {
                                henchmenChosen.Expansion = LegendarySet.Phase1;
                            }
                            VillainGroup existingHenchmen = game.villainDeck.henchmen.Where(vd => vd.Name == henchmenChosen.Name).FirstOrDefault();
                            if (existingHenchmen == null)
                            {
                                AddVillian(henchmenChosen);
                            }
                        }
                    }
                    else if (henchmengroup.Type == TransmogrifierType.Named)
                    {
                        VillainGroup henchmenChosen = gameSettings.AvailableVillains.Where(v => v.Name == henchmengroup.Name).FirstOrDefault();
                        if (henchmenChosen != null)
                        {
                            VillainGroup existingHenchmen = game.villainDeck.henchmen.Where(vd => vd.Name == henchmenChosen.Name).FirstOrDefault();
                            if (existingHenchmen == null)
                            {
                                AddVillian(henchmenChosen);
                            }
                        }
                    }
                }


            }
        }

        /// <summary>
        /// Maps challenge mode to extra scheme twists: "Heroic" gives 1, "Champion" 2 and
        /// "Legendary" 3. Any other mode gives 0.
        /// </summary>
        private int ChallengeMode(string mode)
        {
            int extraTwists = 0;
            switch (mode)
            {
                case "Heroic":
                    extraTwists = 1;
                    break;
                case "Champion":
                    extraTwists = 2;
                    break;
                case "Legendary":
                    extraTwists = 3;
                    break;
            }
            return extraTwists;
        }

        /// <summary>
        /// Draws a random villain-flagged group, relabels it for Phase 1 if needed, and removes it
        /// from the pool. An empty pool returns a "MISSING" villain group and records an error.
        /// </summary>
        private VillainGroup ChooseVillainGroup()
        {
            VillainGroup group;
            List<VillainGroup> availableGroups = gameSettings.AvailableVillains.Where(vg => vg.Villain).ToList();
            if (availableGroups.Count > 0)
            {
                int randomVillianGroup = RapierRandom.Next(availableGroups.Count);
                group = availableGroups.ElementAt(randomVillianGroup);
                if (group != null)
                {
                    if (gameSettings.Phase1Adjustments && group.Phase1Alternate)
                    {
                        group.Expansion = LegendarySet.Phase1;
                    }
                    gameSettings.AvailableVillains.Remove(group);
                }
            }
            else
            {
                group = new VillainGroup { Name = "MISSING", Villain = true, Expansion = LegendarySet.Core };
                gameSettings.Errors.Add("Villain group was unable to be found.");
            }


            return group;
        }

        /// <summary>
        /// Adds a random henchmen group to the list passed in and sets Limit on that group object.
        /// The villain deck uses limit 0, extra henchmen 10, and henchmen heroes
        /// HenchmentHeroesLimit. An empty pool adds "MISSING" with the same limit.
        /// </summary>
        private void ChooseHenchmenGroup(List<VillainGroup> henchmenList, int limit)
        {
            VillainGroup group;
            List<VillainGroup> availableGroups = gameSettings.AvailableVillains.Where(vg => vg.Henchmen).ToList();
            if (availableGroups.Count > 0)
            {
                int rand = RapierRandom.Next(availableGroups.Count);
                group = availableGroups.ElementAt(rand);
                if (group != null)
                {
                    group.Limit = limit;
                    henchmenList.Add(group);
                    gameSettings.AvailableVillains.Remove(group);
                }
            }
            else
            {
                group = new VillainGroup() { Name = "MISSING", Henchmen = true };
                group.Limit = limit;
                group.Expansion = LegendarySet.Core;
                henchmenList.Add(group);
                gameSettings.Errors.Add("Henchmen group was unable to be found.");
            }
        }

        private void LoadRequiredHeroVillians()
        {
            if (gameSettings.RequiredHeroVillainJeanGrey)
            {
                var JeanGrey = gameSettings.AvailableHeroes.Where(jg => jg.JeanGrey);
                if (JeanGrey != null)
                {
                    // The Jean Grey, Blade and Damned flags each add one random matching hero's
                    // name to RequiredHeroVillians. ElementAtOrDefault returns null when no hero
                    // matches, which records the error instead.
                    var rand = RapierRandom.Next(JeanGrey.Count());
                    var JG = JeanGrey.ElementAtOrDefault(rand);

                    if (JG != null)
                    {
                        gameSettings.RequiredHeroVillians.Add(JG.Name);
                    }
                    else
                    {
                        gameSettings.Errors.Add("A Jean Grey Hero was Required to be added to the Villain Deck, but none were available.");
                    }
                }

            }
            if (gameSettings.RequiredHeroVillainBlade)
            {
                var Blade = gameSettings.AvailableHeroes.Where(b => b.BladeHero);
                if (Blade != null)
                {
                    var rand = RapierRandom.Next(Blade.Count());
                    var B = Blade.ElementAtOrDefault(rand);

                    if (B != null)
                    {
                        gameSettings.RequiredHeroVillians.Add(B.Name);
                    }
                    else
                    {
                        gameSettings.Errors.Add("A Blade Hero was Required to be added to the Villain Deck, but none were available.");
                    }
                }

            }
            if (gameSettings.RequiredHeroVillainDamned)
            {
                var Damned = gameSettings.AvailableHeroes.Where(da => da.CanBeDamned);
                if (Damned != null)
                {
                    var rand = RapierRandom.Next(Damned.Count());
                    var D = Damned.ElementAtOrDefault(rand);

                    if (D != null)
                    {
                        gameSettings.RequiredHeroVillians.Add(D.Name);
                    }
                    else
                    {
                        gameSettings.Errors.Add("An Angel, Faith, Spike, or Willow was Required to be added to the Villain Deck, but none were available.");
                    }
                }

            }
            // Each required name must still be in the hero pool. A name not found adds a "MISSING"
            // hero to the villain deck with an error.
            foreach (string herovillian in gameSettings.RequiredHeroVillians)
            {
                Hero hero = gameSettings.AvailableHeroes.Where(vg => vg.Name == herovillian).FirstOrDefault();
                if (hero != null)
                {
                    if (gameSettings.Phase1Adjustments && hero.Phase1Alternate)
                    {
                        hero.Expansion = LegendarySet.Phase1;
                    }
                    game.villainDeck.heroes.Add(hero);
                    if (!String.IsNullOrEmpty(hero.RemoveSetOf))
                    {
                        // RemoveSetOf holds set names separated by '|'. One is picked at random
                        // and becomes an instruction. Example: "A|B" gives either "Remove <hero>
                        // Card Set: A" or the same with B.
                        List<string> sets = hero.RemoveSetOf.Split('|').ToList();
                        int setRand = RapierRandom.Next(sets.Count);
                        string removeSet = sets.ElementAt(setRand);
                        game.villainDeck.special.Add("Remove " + hero.Name + " Card Set: " + removeSet);
                    }
                    gameSettings.AvailableHeroes.Remove(hero);
                }
                else
                {
                    hero = new Hero() { Name = "MISSING", Expansion = LegendarySet.Core, Team = LegendaryTeam.None };
                    game.villainDeck.heroes.Add(hero);
                    gameSettings.Errors.Add("A Hero Required to add to the Villain Deck was Unable to be Found.");
                }
            }
        }

        /// <summary>
        /// Adds one random mastermind to the villain deck and removes it from the pool. An empty
        /// pool adds "MISSING" with an error.
        /// </summary>
        private void ChooseMastermindVillians()
        {
            MasterMind mastermind;
            if (gameSettings.AvailableMasterMinds.Count > 0)
            {
                int rand = RapierRandom.Next(gameSettings.AvailableMasterMinds.Count);
                mastermind = gameSettings.AvailableMasterMinds.ElementAt(rand);
                if (mastermind != null)
                {
                    if (gameSettings.Phase1Adjustments && mastermind.Phase1Alternate)
                    {
                        mastermind.Expansion = LegendarySet.Phase1;
                    }
                    game.villainDeck.masterminds.Add(mastermind);
                    gameSettings.AvailableMasterMinds.Remove(mastermind);
                }

            }
            else
            {
                mastermind = new MasterMind() { Name = "MISSING", Expansion = LegendarySet.Core };
                game.villainDeck.masterminds.Add(mastermind);
                gameSettings.Errors.Add("A Mastermind to be added to the Villain Deck was not found.");
            }
        }

        /// <summary>
        /// Draws a random hero for the villain deck, applying the Phase 1 relabel and the
        /// RemoveSetOf instruction, and removes it from the pool. Callers add the returned hero
        /// themselves.
        /// </summary>
        private Hero ChooseHeroVillian()
        {
            Hero hero;
            if (gameSettings.AvailableHeroes.Count > 0)
            {
                int rand = RapierRandom.Next(gameSettings.AvailableHeroes.Count);
                hero = gameSettings.AvailableHeroes.ElementAt(rand);
                if (hero != null)
                {
                    if (gameSettings.Phase1Adjustments && hero.Phase1Alternate)
                    {
                        hero.Expansion = LegendarySet.Phase1;
                    }
                    if (!String.IsNullOrEmpty(hero.RemoveSetOf))
                    {
                        List<string> sets = hero.RemoveSetOf.Split('|').ToList();
                        int setRand = RapierRandom.Next(sets.Count);
                        string removeSet = sets.ElementAt(setRand);
                        game.villainDeck.special.Add("Remove " + hero.Name + " Card Set: " + removeSet);
                    }

                    gameSettings.AvailableHeroes.Remove(hero);
                }
            }
            else
            {
                hero = new Hero() { Name = "MISSING", Expansion = LegendarySet.Core, Team = LegendaryTeam.None };
                gameSettings.Errors.Add("A Hero to be added to the Villain Deck was not found.");
            }

            return hero;
        }

        private void LoadMastermindDeck()
        {
            ChooseMastermindAllies();
        }


        /// <summary>
        /// The loop runs AllyCount times and AddAlly is called without a decrement, so every pass
        /// fills a slot. Ally transmogs lowered AllyCount earlier, so this only fills the slots
        /// they left.
        /// </summary>
        private void ChooseMastermindAllies()
        {
            if (gameSettings.AllyCount > 0)
            {
                for (int i = 0; i < gameSettings.AllyCount; i++)
                {
                    if (gameSettings.AllyMatchMastermind)
                    {
                        // With AllyMatchMastermind, a Commander draws its allies from non-Ally
                        // heroes and any other mastermind from Ally heroes. The list is rebuilt
                        // each pass, because AddAlly removes the pick.
                        if (game.MasterMind.Commander)
                        {
                            List<Hero> heroTeam = gameSettings.AvailableHeroes.Where(ht => !ht.Ally).ToList();
                            AddAllyTeam(heroTeam, false);
                        }
                        else
                        {
                            List<Hero> heroTeam = gameSettings.AvailableHeroes.Where(ht => ht.Ally).ToList();
                            AddAllyTeam(heroTeam, false);
                        }
                    }
                    else
                    {
                        Hero heroChosen;
                        if (gameSettings.AvailableHeroes.Count > 0)
                        {
                            int randHero = RapierRandom.Next(gameSettings.AvailableHeroes.Count);
                            heroChosen = gameSettings.AvailableHeroes.ElementAt(randHero);
                        }
                        else
                        {
                            heroChosen = null;
                        }
                        AddAlly(heroChosen, false);
                    }
                }
            }
            else
            {
                // With no allies to draw, the error is raised only when no ally transmogs were
                // listed either.
                if (gameSettings.TransmogrifiedMastermindDeck == null || gameSettings.TransmogrifiedMastermindDeck.Count == 0)
                {
                    gameSettings.Errors.Add("No Allies were available to answer the Call!");
                }
            }
        }

        private void CheckAllyTransmogrification()
        {
            HeroListTransmogrification(gameSettings.TransmogrifiedMastermindDeck, AddAllyTeam, AddAlly);
        }

        /// <summary>
        /// Picks a random ally from the candidate list. An empty list passes null to AddAlly, which
        /// adds "MISSING" and an error.
        /// </summary>
        private void AddAllyTeam(List<Hero> team, bool decrementCount)
        {
            Hero heroChosen = null;
            if (team != null && team.Count > 0)
            {
                int randAlly = RapierRandom.Next(team.Count);
                heroChosen = team.ElementAt(randAlly);
            }
            AddAlly(heroChosen, decrementCount);
        }

        private void AddAlly(Hero allyChosen, bool decrementCount)
        {
            // Nothing is added once AllyCount reaches zero, so transmog items beyond the ally
            // count are skipped silently.
            if (gameSettings.AllyCount > 0)
            {
                if (allyChosen != null)
                {
                    if (gameSettings.Phase1Adjustments && allyChosen.Phase1Alternate)
                    {
                        allyChosen.Expansion = LegendarySet.Phase1;
                    }
                    game.mastermindDeck.Allies.Add(allyChosen);
                    if (!String.IsNullOrEmpty(allyChosen.RemoveSetOf))
                    {
                        List<string> sets = allyChosen.RemoveSetOf.Split('|').ToList();
                        int setRand = RapierRandom.Next(sets.Count);
                        string removeSet = sets.ElementAt(setRand);
                        game.mastermindDeck.Special.Add("Remove " + allyChosen.Name + " Card Set: " + removeSet);
                    }
                    gameSettings.AvailableHeroes.Remove(allyChosen);
                }
                else
                {
                    allyChosen = new Hero() { Name = "MISSING", Expansion = LegendarySet.Core, Team = LegendaryTeam.None };
                    game.mastermindDeck.Allies.Add(allyChosen);
                    gameSettings.Errors.Add("Missing an Ally for the Mastermind's Ally Deck.");
                }
                if (decrementCount)
                {
                    // Only transmog-driven picks lower AllyCount, which tells
                    // ChooseMastermindAllies how many random slots remain.
                    gameSettings.AllyCount -= 1;
                }
            }

        }

        /// <summary>
        /// Adds a 14-card setup instruction for an extra hero, telling the players either to
        /// shuffle the cards or to lay them face-up, and removes that hero from the pool. A null
        /// hero records an error naming the deck.
        /// </summary>
        private void AddSpecialDeck(Hero heroChosen, String deckName, bool shuffle)
        {
            if (heroChosen != null)
            {
                if (shuffle)
                {
                    game.SpecialSetup.Add("Take 14 cards from the extra Hero " + heroChosen.Name + ". Shuffle them into a \"" + deckName + ".\"");
                }
                else
                {
                    game.SpecialSetup.Add("Take 14 cards from the extra Hero " + heroChosen.Name + ". Put them in a face-up \"" + deckName + ".\"");
                }


                gameSettings.AvailableHeroes.Remove(heroChosen);
            }
            else
            {
                gameSettings.Errors.Add("Missing an hero for the \"" + deckName + "\"");
            }
        }

        /// <summary>
        /// Adds the wedding instruction for the hero and removes it from the pool, or records an
        /// error when the hero is null.
        /// </summary>
        private void AddWeddingDeck(Hero heroChosen)
        {
            if (heroChosen != null)
            {
                game.SpecialSetup.Add("Set aside the Hero " + heroChosen.Name + " to get married. Prepare the Wedding Hero into a separate 14-card stack, ordered by cost with the lowest cost on top");
                gameSettings.AvailableHeroes.Remove(heroChosen);
            }
            else
            {
                gameSettings.Errors.Add("Missing an hero for the \"Wedding Hero\"");
            }
        }

        /// <summary>
        /// Adds the five-card loyalty instruction and removes the hero. A null hero is skipped with
        /// no error.
        /// </summary>
        private void AddLoyaltyDeck(Hero heroChosen, String deckName)
        {
            if (heroChosen != null)
            {
                game.SpecialSetup.Add("Randomly pick 5 cards that cost 5 or less from Hero " + heroChosen.Name + ". Shuffle them into a \"" + deckName + ".\"");
                gameSettings.AvailableHeroes.Remove(heroChosen);
            }
        }

        private void LoadHeroDeck()
        {
            List<Hero> excludedAllies = new List<Hero>();
            // HeroOpposeMastermind hides heroes of the mastermind's own side during the pick:
            // Commanders lose non-Ally heroes, others lose Ally heroes. They are added back after
            // the picks, so the special decks and ally deck drawn later can still use them.
            if (gameSettings.HeroOpposeMastermind)
            {
                if (game.MasterMind.Commander)
                {
                    excludedAllies = gameSettings.AvailableHeroes.Where(h => !h.Ally).ToList();
                    gameSettings.AvailableHeroes.RemoveAll(h => !h.Ally);
                }
                else
                {
                    excludedAllies = gameSettings.AvailableHeroes.Where(h => h.Ally).ToList();
                    gameSettings.AvailableHeroes.RemoveAll(h => h.Ally);
                }
            }
            // Exactly one chooser fills the main hero deck: VsTeams, HouseOfM or the plain random
            // fill. Henchmen heroes are added in every case.
            if (gameSettings.VsTeams)
            {
                ChooseVsHeroes();
            }
            else if (gameSettings.HouseOfM)
            {
                ChooseHouseOfMHeroes();
            }
            else
            {
                ChooseHeroes();
            }
            ChooseHenchmenHeroes();
            gameSettings.AvailableHeroes.AddRange(excludedAllies);
        }

        private void ChooseHouseOfMHeroes()
        {
            // House of M uses four X-Men slots, then two more heroes from outside the X-Men.
            TeamDetails schemeTeam = LegendaryTeam.XMen;
            int count = 4;
            List<TransmogrifierItem> notAddedTransmogs = new List<TransmogrifierItem>();
            foreach (TransmogrifierItem hero in gameSettings.TransmogrifiedHeroes)
            {
                List<Hero> teamHeroes = null;
                // Set, Class, Team and Gender transmog items are narrowed to X-Men. A NamedHulk
                // set item replaces the set filter with Hulk-named X-Men. An item with no matching
                // branch leaves teamHeroes null and is kept for the general pass.
                if (hero.Type != TransmogrifierType.None && hero.Type != TransmogrifierType.Named)
                {
                    if (hero.Type == TransmogrifierType.Set)
                    {
                        teamHeroes = gameSettings.AvailableHeroes.Where(ht => (ht.Expansion.Name == hero.Name || (hero.Name == LegendarySet.Phase1.Name && ht.Phase1Alternate)) && ht.Team == schemeTeam).ToList();
                    }
                    if (hero.Type == TransmogrifierType.Set && hero.Category == TransmogrifierCategories.NamedHulk)
                    {
                        teamHeroes = gameSettings.AvailableHeroes.Where(ht => ht.Name.Contains("Hulk") && ht.Team == schemeTeam).ToList();
                    }
                    if (hero.Type == TransmogrifierType.Class)
                    {
                        if (hero.Name == "Covert")
                        {
                            teamHeroes = gameSettings.AvailableHeroes.Where(ht => ht.CovertHero && ht.Team == schemeTeam).ToList();
                        }
                        if (hero.Name == "Instinct")
                        {
                            teamHeroes = gameSettings.AvailableHeroes.Where(ht => ht.InstinctHero && ht.Team == schemeTeam).ToList();
                        }
                        if (hero.Name == "Ranged")
                        {
                            teamHeroes = gameSettings.AvailableHeroes.Where(ht => ht.RangedHero && ht.Team == schemeTeam).ToList();
                        }
                        if (hero.Name == "Strength")
                        {
                            teamHeroes = gameSettings.AvailableHeroes.Where(ht => ht.StrengthHero && ht.Team == schemeTeam).ToList();
                        }
                        if (hero.Name == "Tech")
                        {
                            teamHeroes = gameSettings.AvailableHeroes.Where(ht => ht.TechHero && ht.Team == schemeTeam).ToList();
                        }
                    }
                    if (hero.Type == TransmogrifierType.Team)
                    {
                        teamHeroes = gameSettings.AvailableHeroes.Where(ht => ht.Team == schemeTeam).ToList();
                    }
                    if (hero.Type == TransmogrifierType.Gender)
                    {
                        if (hero.Category == TransmogrifierCategories.Female)
                        {
                            teamHeroes = gameSettings.AvailableHeroes.Where(ht => ht.Female && ht.Team == schemeTeam).ToList();
                        }
                        if (hero.Category == TransmogrifierCategories.Male)
                        {
                            teamHeroes = gameSettings.AvailableHeroes.Where(ht => ht.Male && ht.Team == schemeTeam).ToList();
                        }
                    }
                    if (teamHeroes != null)
                    {

                        if (count > 0)
                        {
                            // AddHeroTeam also lowers HeroCount, but HeroCount is reset to 2
                            // below, so only the local count limits the X-Men picks.
                            AddHeroTeam(teamHeroes, true);
                            count--;
                        }
                    }
                    else
                    {
                        notAddedTransmogs.Add(hero);
                    }
                }
                else if (hero.Type == TransmogrifierType.Named)
                {
                    // A Named item adds only the X-Men version from the repository. A name with no
                    // X-Men match is kept for the general pass; a name already in the hero or ally
                    // deck is dropped.
                    Hero trangmogged = repository.heroes.Where(he => he.Name == hero.Name && he.Team == schemeTeam).FirstOrDefault();
                    if (trangmogged != null)
                    {
                        if (count > 0 && game.heroDeck.Heroes.Where(hd => hd.Name == trangmogged.Name).FirstOrDefault() == null && game.mastermindDeck.Allies.Where(hd => hd.Name == trangmogged.Name).FirstOrDefault() == null)
                        {
                            AddHero(trangmogged, true);
                            count--;
                        }
                    }
                    else
                    {
                        notAddedTransmogs.Add(hero);
                    }
                }
            }

            // Only unused transmog items stay in the list, so the CheckHeroTransmogrification call
            // below does not repeat the X-Men picks.
            gameSettings.TransmogrifiedHeroes = notAddedTransmogs;
            for (int i = 0; i < count; i++)
            {
                List<Hero> team = gameSettings.AvailableHeroes.Where(t => t.Team == schemeTeam).ToList();
                Hero heroChosen;
                if (team.Count > 0)
                {
                    int randHero = RapierRandom.Next(team.Count);
                    heroChosen = team.ElementAt(randHero);
                }
                else
                {
                    heroChosen = null;
                }
                AddHero(heroChosen, false);
            }
            // After the X-Men slots are filled, all X-Men leave the pool. The two remaining picks,
            // leftover transmogs included, then come from other teams. Example: 4 X-Men plus 2
            // others gives 6 heroes.
            gameSettings.AvailableHeroes = gameSettings.AvailableHeroes.Where(ah => ah.Team != schemeTeam).ToList();
            gameSettings.HeroCount = 2;
            CheckHeroTransmogrification();
            ChooseHeroes();
        }
        private void ChooseVsHeroes()
        {
            // Distinct names of teams that have at least one hero in the pool, excluding the None
            // team.
            List<String> vsTeams = gameSettings.AvailableHeroes.Where(n => n.Team != LegendaryTeam.None).Select(t => t.Team.Name).Distinct().ToList();
            int randVs = RapierRandom.Next(vsTeams.Count);
            String vsTeam1 = vsTeams.ElementAtOrDefault(randVs);
            if (String.IsNullOrEmpty(vsTeam1))
            {
                gameSettings.Errors.Add("No Teams Available to Fight!");
            }
            else
            {
                // Removing the first team from the list makes the second draw a different team.
                // Each team adds three heroes, drawn again each pass because AddHero removes the
                // previous pick.
                vsTeams.Remove(vsTeam1);
                for (int i = 0; i < 3; i++)
                {
                    List<Hero> teamHeroes = gameSettings.AvailableHeroes.Where(t => t.Team.Name == vsTeam1).ToList();
                    Hero heroChosen;
                    if (teamHeroes.Count > 0)
                    {
                        int randHero = RapierRandom.Next(teamHeroes.Count);
                        heroChosen = teamHeroes.ElementAt(randHero);
                    }
                    else
                    {
                        heroChosen = null;
                    }
                    AddHero(heroChosen, false);
                }
            }
            // When only one team exists, the second draw finds an empty list, ElementAtOrDefault
            // returns null, and the error is recorded.
            int randVs2 = RapierRandom.Next(vsTeams.Count);
            String vsTeam2 = vsTeams.ElementAtOrDefault(randVs2);
            if (String.IsNullOrEmpty(vsTeam2))
            {
                gameSettings.Errors.Add("No Teams Available to Fight!");
            }
            else
            {
                for (int i = 0; i < 3; i++)
                {
                    List<Hero> teamHeroes = gameSettings.AvailableHeroes.Where(t => t.Team.Name == vsTeam2).ToList();
                    Hero heroChosen;
                    if (teamHeroes.Count > 0)
                    {
                        int randHero = RapierRandom.Next(teamHeroes.Count);
                        heroChosen = teamHeroes.ElementAt(randHero);
                    }
                    else
                    {
                        heroChosen = null;
                    }
                    AddHero(heroChosen, false);
                }
            }

        }
        /// <summary>
        /// Fills HeroCount slots at random from the pool, after forced and transmog picks have
        /// already lowered the count. Example: HeroCount 5 with James Bond and one transmog leaves
        /// 3 random heroes.
        /// </summary>
        private void ChooseHeroes()
        {
            if (gameSettings.HeroCount > 0)
            {
                for (int i = 0; i < gameSettings.HeroCount; i++)
                {
                    Hero heroChosen;
                    if (gameSettings.AvailableHeroes.Count > 0)
                    {
                        int randHero = RapierRandom.Next(gameSettings.AvailableHeroes.Count);
                        heroChosen = gameSettings.AvailableHeroes.ElementAt(randHero);
                    }
                    else
                    {
                        heroChosen = null;
                    }
                    AddHero(heroChosen, false);
                }
            }
            else
            {
                // A zero HeroCount records an error only when no hero transmogs were listed, since
                // transmogs may have used up every slot.
                if (gameSettings.TransmogrifiedHeroes == null || gameSettings.TransmogrifiedHeroes.Count == 0)
                {
                    gameSettings.Errors.Add("No Heroes were available to answer the Call!");
                }
            }
        }

        /// <summary>
        /// Henchmen groups for the hero deck are drawn from the same villain pool, so the villain
        /// deck's groups are already gone.
        /// </summary>
        private void ChooseHenchmenHeroes()
        {
            if (gameSettings.HenchmenHeroes > 0)
            {
                for (var i = 0; i < gameSettings.HenchmenHeroes; i++)
                {
                    ChooseHenchmenGroup(game.heroDeck.Henchmen, gameSettings.HenchmentHeroesLimit);
                }
            }
        }

        private void CheckHeroTransmogrification()
        {
            HeroListTransmogrification(gameSettings.TransmogrifiedHeroes, AddHeroTeam, AddHero);
        }

        /// <summary>
        /// Shared by heroes and allies. The delegates receive either AddHeroTeam and AddHero or
        /// AddAllyTeam and AddAlly, so each item fills one slot of whichever deck. Every call
        /// passes true, which spends the matching counter.
        /// </summary>
        private void HeroListTransmogrification(List<TransmogrifierItem> transmogrifiedList, Action<List<Hero>, bool> AddTeam, Action<Hero, bool> AddSingle)
        {
            foreach (TransmogrifierItem hero in transmogrifiedList)
            {
                List<Hero> teamHeroes;
                if (hero.Type != TransmogrifierType.None)
                {
                    if (hero.Type == TransmogrifierType.Category)
                    {
                        if (hero.Category == TransmogrifierCategories.Hero)
                        {
                            // Hero and Ally categories split the pool by the Ally flag, Crossover
                            // keeps heroes from Encounters sets, and NamedHulk keeps Hulk-named
                            // heroes. Each draws one random hero.
                            teamHeroes = gameSettings.AvailableHeroes.Where(ht => !ht.Ally).ToList();
                            AddTeam(teamHeroes, true);
                        }
                        if (hero.Category == TransmogrifierCategories.Ally)
                        {
                            teamHeroes = gameSettings.AvailableHeroes.Where(ht => ht.Ally).ToList();
                            AddTeam(teamHeroes, true);
                        }
                        if (hero.Category == TransmogrifierCategories.Crossover)
                        {
                            teamHeroes = gameSettings.AvailableHeroes.Where(ht => ht.Expansion.Encounters).ToList();
                            AddTeam(teamHeroes, true);
                        }
                        if (hero.Category == TransmogrifierCategories.NamedHulk)
                        {
                            teamHeroes = gameSettings.AvailableHeroes.Where(ht => ht.Name.Contains("Hulk")).ToList();
                            AddTeam(teamHeroes, true);
                        }
                    }
                    if (hero.Type == TransmogrifierType.Gender)
                    {
                        if (hero.Category == TransmogrifierCategories.Female)
                        {
                            teamHeroes = gameSettings.AvailableHeroes.Where(ht => ht.Female).ToList();
                            AddTeam(teamHeroes, true);
                        }
                        if (hero.Category == TransmogrifierCategories.Male)
                        {
                            teamHeroes = gameSettings.AvailableHeroes.Where(ht => ht.Male).ToList();
                            AddTeam(teamHeroes, true);
                        }
                    }
                    if (hero.Type == TransmogrifierType.Set)
                    {
                        // Set items match the expansion name exactly, without the Phase 1 relabel
                        // that villains and schemes apply.
                        teamHeroes = gameSettings.AvailableHeroes.Where(ht => ht.Expansion.Name == hero.Name).ToList();
                        AddTeam(teamHeroes, true);
                    }
                    if (hero.Type == TransmogrifierType.Class)
                    {
                        if (hero.Name == "Covert")
                        {
                            teamHeroes = gameSettings.AvailableHeroes.Where(ht => ht.CovertHero).ToList();
                            AddTeam(teamHeroes, true);
                        }
                        if (hero.Name == "Instinct")
                        {
                            teamHeroes = gameSettings.AvailableHeroes.Where(ht => ht.InstinctHero).ToList();
                            AddTeam(teamHeroes, true);
                        }
                        if (hero.Name == "Ranged")
                        {
                            teamHeroes = gameSettings.AvailableHeroes.Where(ht => ht.RangedHero).ToList();
                            AddTeam(teamHeroes, true);
                        }
                        if (hero.Name == "Strength")
                        {
                            teamHeroes = gameSettings.AvailableHeroes.Where(ht => ht.StrengthHero).ToList();
                            AddTeam(teamHeroes, true);
                        }
                        if (hero.Name == "Tech")
                        {
                            teamHeroes = gameSettings.AvailableHeroes.Where(ht => ht.TechHero).ToList();
                            AddTeam(teamHeroes, true);
                        }
                    }
                    if (hero.Type == TransmogrifierType.Team)
                    {
                        // Team items match by team name, so a custom hero's team counts only when
                        // its name matches.
                        teamHeroes = gameSettings.AvailableHeroes.Where(ht => ht.Team.Name == hero.Name).ToList();
                        AddTeam(teamHeroes, true);
                    }
                    if (hero.Type == TransmogrifierType.Named)
                    {
                        // Named heroes are looked up in the full repository, outside owned sets
                        // and exclusions, then among the available heroes, which hold the
                        // crossover crew. They are skipped if already in the hero deck or the ally
                        // deck.
                        Hero trangmogged = repository.heroes.Where(he => he.Name == hero.Name).FirstOrDefault() ?? gameSettings.AvailableHeroes.Where(he => he.Name == hero.Name).FirstOrDefault();
                        if (trangmogged != null)
                        {
                            if (game.heroDeck.Heroes.Where(hd => hd.Name == trangmogged.Name).FirstOrDefault() == null && game.mastermindDeck.Allies.Where(hd => hd.Name == trangmogged.Name).FirstOrDefault() == null)
                            {
                                AddSingle(trangmogged, true);
                            }
                        }
                    }

                }
            }
        }

        /// <summary>
        /// Adds one random hero from the list and always spends a HeroCount slot. The second
        /// parameter is not read. An empty list adds nothing and records no error, so the slot is
        /// filled later by the random draw.
        /// </summary>
        private void AddHeroTeam(List<Hero> team, bool placeholder)
        {
            Hero heroChosen = null;
            if (team != null && team.Count > 0)
            {
                int randHero = RapierRandom.Next(team.Count);
                heroChosen = team.ElementAt(randHero);
            }
            if (heroChosen != null)
            {
                AddHero(heroChosen, true);
            }

        }

        private void AddHero(Hero heroChosen, bool decrementCount)
        {
            // Nothing is added once HeroCount reaches zero, so forced or transmog picks beyond the
            // count are dropped silently.
            if (gameSettings.HeroCount > 0)
            {
                if (heroChosen != null)
                {
                    if (gameSettings.Phase1Adjustments && heroChosen.Phase1Alternate)
                    {
                        heroChosen.Expansion = LegendarySet.Phase1;
                    }
                    game.heroDeck.Heroes.Add(heroChosen);
                    if (!String.IsNullOrEmpty(heroChosen.RemoveSetOf))
                    {
                        List<string> sets = heroChosen.RemoveSetOf.Split('|').ToList();
                        int setRand = RapierRandom.Next(sets.Count);
                        string removeSet = sets.ElementAt(setRand);
                        game.heroDeck.Special.Add("Remove " + heroChosen.Name + " Card Set: " + removeSet);
                    }
                    gameSettings.AvailableHeroes.Remove(heroChosen);
                }
                else
                {
                    // A null hero still takes a slot, as "MISSING" with an error, so the deck
                    // keeps its planned size.
                    heroChosen = new Hero() { Name = "MISSING", Expansion = LegendarySet.Core, Team = LegendaryTeam.None };
                    game.heroDeck.Heroes.Add(heroChosen);
                    gameSettings.Errors.Add("Not Enough Heroes available to answer the Call!");
                }
                if (decrementCount)
                {
                    gameSettings.HeroCount -= 1;
                }
            }
        }

        private void CheckAlwaysLeads()
        {
            // Solo setup sets IgnoreAlwaysLead. A mastermind marked AlwaysLeadsInSoloMode turns it
            // back off unless OverrideIgnoreAlwaysLead is set.
            if (game.MasterMind.AlwaysLeadsInSoloMode && !gameSettings.OverrideIgnoreAlwaysLead)
            {
                gameSettings.IgnoreAlwaysLead = false;
            }
            if (!String.IsNullOrEmpty(game.MasterMind.AlwaysLeads) && !gameSettings.IgnoreAlwaysLead)
            {
                // The always-lead group is placed through AddVillian, so it uses up a slot of its
                // own type. A group already placed by the scheme or an earlier step is found in
                // the deck, and no warning is raised.
                VillainGroup villainGroup = gameSettings.AvailableVillains.Where(vg => vg.Name == game.MasterMind.AlwaysLeads).FirstOrDefault();
                if (villainGroup != null)
                {
                    AddVillian(villainGroup);
                }
                else
                {
                    if (gameSettings.SchemeVillains.Where(ov => ov == game.MasterMind.AlwaysLeads).Count() == 0
                    && game.villainDeck.villains.Where(v => v.Name == game.MasterMind.AlwaysLeads).Count() == 0
                    && game.villainDeck.henchmen.Where(h => h.Name == game.MasterMind.AlwaysLeads).Count() == 0)
                    {
                        gameSettings.Warnings.Add("The Villain or Henchmen this Mastermind Always Leads was Unavailable.");
                    }
                }
                if (!String.IsNullOrEmpty(game.MasterMind.AlsoLeadsOption1) || !String.IsNullOrEmpty(game.MasterMind.AlsoLeadsOption2))
                {
                    // When AlsoLeadsOption1 or AlsoLeadsOption2 is set, one of those still in the
                    // pool is added at random. If neither remains, a warning is raised. This is
                    // checked only while always-leads are honoured.
                    List<VillainGroup> alsoVillains = gameSettings.AvailableVillains.Where(vg => vg.Name == game.MasterMind.AlsoLeadsOption1 || vg.Name == game.MasterMind.AlsoLeadsOption2).ToList();
                    if (alsoVillains.Count > 0)
                    {
                        int choseAlsoVillain = RapierRandom.Next(alsoVillains.Count);
                        VillainGroup randomAlsoChosen = alsoVillains.ElementAt(choseAlsoVillain);
                        AddVillian(randomAlsoChosen);
                    }
                    else
                    {
                        gameSettings.Warnings.Add("A Villain or Henchmen this Mastermind Always Leads was Unavailable.");
                    }

                }
            }
        }

        /// <summary>
        /// The enforcer is any remaining group, villain or henchmen, removed from the pool. An
        /// empty pool gives a "MISSING" villain group with an error.
        /// </summary>
        private void LoadEnforcerDeck()
        {
            if (gameSettings.AvailableVillains.Count > 0)
            {
                VillainGroup villainGroup;
                int rand = RapierRandom.Next(gameSettings.AvailableVillains.Count);
                villainGroup = gameSettings.AvailableVillains.ElementAt(rand);
                if (villainGroup != null)
                {
                    if (gameSettings.Phase1Adjustments && villainGroup.Phase1Alternate)
                    {
                        villainGroup.Expansion = LegendarySet.Phase1;
                    }
                    game.EnforcerDeck = villainGroup;
                    gameSettings.AvailableVillains.Remove(villainGroup);
                }
                else
                {
                    game.EnforcerDeck = new VillainGroup { Name = "MISSING", Villain = true, Expansion = LegendarySet.Core };
                    gameSettings.Errors.Add("Enforcer group was unable to be found.");
                }
            }
            else
            {
                game.EnforcerDeck = new VillainGroup { Name = "MISSING", Villain = true, Expansion = LegendarySet.Core };
                gameSettings.Errors.Add("Enforcer group was unable to be found.");
            }
        }

        /// <summary>
        /// Routes the group by its Henchmen flag and spends one slot of that type. The group leaves
        /// the pool even when no slot is left. Example: with VillianGroups at 0, a villain group is
        /// removed but not placed.
        /// </summary>
        private void AddVillian(VillainGroup villain)
        {
            if (gameSettings.Phase1Adjustments && villain.Phase1Alternate)
            {
                villain.Expansion = LegendarySet.Phase1;
            }
            if (villain.Henchmen)
            {
                if (gameSettings.HenchmenGroups > 0)
                {
                    gameSettings.HenchmenGroups -= 1;
                    game.villainDeck.henchmen.Add(villain);
                }
            }
            else
            {
                if (gameSettings.VillianGroups > 0)
                {
                    gameSettings.VillianGroups -= 1;
                    game.villainDeck.villains.Add(villain);
                }
            }
            gameSettings.AvailableVillains.Remove(villain);
        }

        private void RequiredVillians()
        {
            // Makes A.I.M., Hydra Offshoot and Hydra Elite mutually exclusive. When the mastermind
            // always leads one of them, both names leave the required list and the other group
            // leaves the pool; CheckAlwaysLeads then places the led one. Otherwise Hydra Elite
            // wins if it is required, else A.I.M. is kept.
            if (gameSettings.AimOrHydraElite)
            {
                bool hydraElite = false;
                if (game.MasterMind.AlwaysLeads.Equals("A.I.M., Hydra Offshoot") || game.MasterMind.AlwaysLeads.Equals("Hydra Elite"))
                {
                    hydraElite = game.MasterMind.AlwaysLeads.Equals("Hydra Elite");
                    gameSettings.RequiredVillians.RemoveAll(rv => rv.Equals("A.I.M., Hydra Offshoot") || rv.Equals("Hydra Elite"));
                }
                else
                {
                    hydraElite = gameSettings.RequiredVillians.Contains("Hydra Elite");
                }
                if (hydraElite)
                {
                    gameSettings.AvailableVillains.RemoveAll(v => v.Name.Equals("A.I.M., Hydra Offshoot"));
                }
                else
                {
                    gameSettings.AvailableVillains.RemoveAll(v => v.Name.Equals("Hydra Elite"));
                }
            }
            // Exactly one Living Dead group is used. An always-lead Living Dead group is kept and
            // the others are removed. Otherwise a named transmogrify is used, or else a random
            // one, or a "MISSING" group when none is in the pool. After that every Living Dead
            // group leaves the pool.
            if (gameSettings.ExactlyOneLivingDead)
            {
                List<VillainGroup> deadVillains = gameSettings.AvailableVillains.Where(v => v.RiseOfTheLivingDead).ToList();
                List<String> deadVillainNames = deadVillains.Select(v => v.Name).ToList();
                // The same solo always-lead override as in CheckAlwaysLeads, applied early here
                // because the Living Dead choice depends on it.
                if (game.MasterMind.AlwaysLeadsInSoloMode && !gameSettings.OverrideIgnoreAlwaysLead)
                {
                    gameSettings.IgnoreAlwaysLead = false;
                }
                if (deadVillainNames.Contains(game.MasterMind.AlwaysLeads) && !gameSettings.IgnoreAlwaysLead)
                {
                    // Only the led Living Dead group stays in the pool, and CheckAlwaysLeads
                    // places it later.
                    deadVillains.Where(v => v.Name != game.MasterMind.AlwaysLeads).ToList().ForEach(d => { gameSettings.AvailableVillains.Remove(d); });
                }
                else
                {
                    // Named villain transmogs whose names are Living Dead groups. When at least
                    // one of those groups is still in the pool, one of them is used instead of a
                    // random pick.
                    List<TransmogrifierItem> deadTransmogrified = gameSettings.TransmogrifiedVillains.Where(h => deadVillainNames.Contains(h.Name) && h.Type == TransmogrifierType.Named).ToList();

                    if (deadTransmogrified.Count() > 0 && gameSettings.AvailableVillains.Where(v => deadTransmogrified.Select(d => d.Name).ToList().Contains(v.Name)).Any())
                    {
                        if (deadTransmogrified.Count() == 1)
                        {
                            AddVillian(gameSettings.AvailableVillains.Where(v => v.Name == deadTransmogrified.Select(b => b.Name).First()).First());
                        }
                        else
                        {
                            int ran = RapierRandom.Next(deadTransmogrified.Count());
                            TransmogrifierItem deadTransmogChosen = deadTransmogrified.ElementAt(ran);
                            VillainGroup vg = gameSettings.AvailableVillains.Where(v => deadTransmogChosen.Name == v.Name).FirstOrDefault();
                            if (vg != null)
                            {
                                AddVillian(vg);
                            }
                            else
                            {
                                AddVillian(new VillainGroup() { Name = "MISSING", Villain = true, Expansion = LegendarySet.Core });
                            }
                        }
                        gameSettings.AvailableVillains.RemoveAll(v => v.RiseOfTheLivingDead);
                        // The used Living Dead transmog items are deleted so
                        // CheckVillainTransmogrification does not try to add them again.
                        deadTransmogrified.ForEach(d => { gameSettings.TransmogrifiedVillains.Remove(d); });
                    }
                    else
                    {
                        // With no Living Dead group in the pool, ElementAtOrDefault returns null
                        // and a "MISSING" villain group is placed in its slot.
                        int ran = RapierRandom.Next(deadVillains.Count());
                        VillainGroup deadChosen = deadVillains.ElementAtOrDefault(ran) ?? new VillainGroup() { Name = "MISSING", Villain = true, Expansion = LegendarySet.Core };
                        AddVillian(deadChosen);
                        gameSettings.AvailableVillains.RemoveAll(v => v.RiseOfTheLivingDead);
                    }
                }
            }
            if (!String.IsNullOrEmpty(gameSettings.RequiredSetAsideVillian))
            {
                VillainGroup setAsideVillian = gameSettings.AvailableVillains.Where(vg => vg.Name == gameSettings.RequiredSetAsideVillian).FirstOrDefault();
                if (setAsideVillian != null)
                {
                    // The required set-aside group is recorded under its own name as the title.
                    game.villainDeck.SetAsideVillains.Add(new SetAsideVillain { GroupTitle = setAsideVillian.Name, Villain = setAsideVillian });
                }
                else
                {
                    VillainGroup repoVillian = repository.villianGroups.Where(vg => vg.Name == gameSettings.RequiredSetAsideVillian).FirstOrDefault();
                    // The placeholder copies the repository group's Henchmen and Villain flags, so
                    // AddVillian and the set-aside list treat it as the right kind. With no
                    // repository match it defaults to henchmen.
                    setAsideVillian = new VillainGroup { Name = "MISSING", Henchmen = repoVillian != null ? repoVillian.Henchmen : true, Villain = repoVillian != null ? repoVillian.Villain : false, Expansion = LegendarySet.Core };
                    game.villainDeck.SetAsideVillains.Add(new SetAsideVillain { GroupTitle = gameSettings.RequiredSetAsideVillian, Villain = setAsideVillian });
                    gameSettings.Errors.Add("A Required Set Aside Villain was unable to be added to the Game.");
                }
            }
            // Required villains go through AddVillian, so each spends a slot of its type. A
            // missing one still fills that slot as "MISSING" with an error.
            foreach (string villiangroup in gameSettings.RequiredVillians)
            {
                VillainGroup foundVillain = gameSettings.AvailableVillains.Where(vg => vg.Name == villiangroup).FirstOrDefault();
                if (foundVillain != null)
                {
                    AddVillian(foundVillain);
                }
                else
                {
                    VillainGroup repoVillian = repository.villianGroups.Where(vg => vg.Name == villiangroup).FirstOrDefault();
                    foundVillain = new VillainGroup { Name = "MISSING", Henchmen = repoVillian != null ? repoVillian.Henchmen : true, Villain = repoVillian != null ? repoVillian.Villain : false, Expansion = LegendarySet.Core };
                    AddVillian(foundVillain);
                    gameSettings.Errors.Add("A Required Villain was unable to be added to the Villain Deck.");
                }
            }
        }
        /// <summary>
        /// Removes every pool group whose name the scheme lists in SchemeVillains.
        /// </summary>
        private void SchemeVillians()
        {
            foreach (string villiangroup in gameSettings.SchemeVillains)
            {
                gameSettings.AvailableVillains.RemoveAll(v => v.Name == villiangroup);
            }
        }
        /// <summary>
        /// Converts each custom hero into a repository Hero in the Custom set, copying class, team,
        /// gender and special flags. It reaches the pool only if the Custom set passes the
        /// AvailableSets filter.
        /// </summary>
        public void AddCustomHeroes(List<LegendaryHero> customHeroes)
        {
            foreach (LegendaryHero lh in customHeroes)
            {
                Hero hero = new Hero();
                hero.Name = lh.Name;
                hero.Ally = lh.Ally;
                hero.Expansion = LegendarySet.Custom;
                hero.StrengthHero = lh.StrengthHero;
                hero.TechHero = lh.TechHero;
                hero.InstinctHero = lh.InstinctHero;
                hero.CovertHero = lh.CovertHero;
                hero.RangedHero = lh.RangedHero;
                hero.Team = lh.Team;
                hero.Female = lh.Female;
                hero.Male = lh.Male;
                hero.Other = lh.Other;
                hero.Ripley = lh.Ripley;
                hero.Hulk = lh.Hulk;
                hero.Wolverine = lh.Wolverine;
                repository.heroes.Add(hero);
            }
        }
        public void AddCustomVillains(List<LegendaryVillain> customVillains)
        {
            foreach (LegendaryVillain v in customVillains)
            {
                VillainGroup villainGroup = new VillainGroup();
                villainGroup.Name = v.Name;
                villainGroup.Expansion = LegendarySet.Custom;
                // "Villain" and "Adversary" set Villain, and "Henchmen" and "Backup" set Henchmen;
                // the Adversary flag marks the second of each pair. Any other type becomes a plain
                // villain group.
                switch (v.Type)
                {
                    case "Villain":
                        villainGroup.Villain = true;
                        villainGroup.Adversary = false;
                        break;
                    case "Adversary":
                        villainGroup.Adversary = true;
                        villainGroup.Villain = true;
                        break;
                    case "Henchmen":
                        villainGroup.Adversary = false;
                        villainGroup.Henchmen = true;
                        break;
                    case "Backup":
                        villainGroup.Adversary = true;
                        villainGroup.Henchmen = true;
                        break;
                    default:
                        villainGroup.Villain = true;
                        villainGroup.Adversary = false;
                        break;

                }
                repository.villianGroups.Add(villainGroup);
            }
        }
        /// <summary>
        /// Converts each custom mastermind, copying Commander, AlwaysLeads, Attack and the other
        /// fields into a repository MasterMind in the Custom set.
        /// </summary>
        public void AddCustomMasterMinds(List<LegendaryMastermind> customMasterMinds)
        {
            foreach (LegendaryMastermind lm in customMasterMinds)
            {
                MasterMind m = new MasterMind();
                m.Name = lm.Name;
                m.Commander = lm.Commander;
                m.Expansion = LegendarySet.Custom;
                m.AlwaysLeads = lm.AlwaysLeads;
                m.Attack = lm.Attack;
                m.Bribe = lm.Bribe;
                m.CosmicThreat = lm.CosmicThreat;
                m.Special = lm.Special;
                repository.masterMinds.Add(m);
            }
        }
        public void AddCustomSchemes(List<LegendaryScheme> customSchemes)
        {
            foreach (LegendaryScheme cs in customSchemes)
            {
                // Each custom scheme becomes a CustomScheme built from its name and twist count,
                // then is added to the repository's scheme list.
                Scheme scheme = new CustomScheme(cs.Name, cs.SchemeTwists);
                repository.schemes.Add(scheme);
            }
        }

        /// <summary>
        /// Returns the team with the given name from Teams. It falls back to LegendaryTeam.None
        /// when the list is null, empty or has no match, so callers never receive null.
        /// </summary>
        private TeamDetails FindTeam(String team)
        {
            TeamDetails returnTeam = new TeamDetails();
            if (Teams == null || Teams.Count() == 0)
            {
                returnTeam = LegendaryTeam.None;
            }
            else
            {
                returnTeam = Teams.Where(t => t.Name == team).FirstOrDefault();
                if (returnTeam == null)
                {
                    returnTeam = LegendaryTeam.None;
                }
            }
            return returnTeam;
        }
    }


}
