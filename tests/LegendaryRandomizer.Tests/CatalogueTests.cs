/*
 * Checks that a Legendary setup built with only one set switched on draws its villains, henchmen,
 * heroes and mastermind from that set alone, for one to five players and thirty runs at each
 * count. FormSettings turns the form model into GameSettings with every other set listed as off;
 * the theory passes the result to LegendaryGame.SetUp and reads the dealt decks and the settings
 * afterwards. Cards whose names begin with "MISSING" are left out of the set check. Instead, each
 * one must be explained by a scheme asking for a group from another set, an emptied pool, or a
 * hero rule. SchemeRuleTests reuses FormSettings.
 */
using LegendaryRandomizer.Components.Models;
using LegendaryRandomizer.Service.Domain;
using LegendaryRandomizer.Service.Models;
using LegendaryRandomizer.Service.Repositories;
using Xunit;

namespace LegendaryRandomizer.Tests;

public class CatalogueTests
{
    /// <summary>
    /// Settings as the Legendary form hands them to the game, with only this set switched on and
    /// every transmogrifier slot random.
    /// </summary>
    public static GameSettings FormSettings(string set, int players) => new LegendaryGameSettingsModel
    {
        SetsOff = LegendarySet.AllSets.Select(s => s.Name).Where(n => n != set).ToList(),
        Players = players,
        WhatIfSetup = false
    }.ToGameSettings();

    /// <summary>
    /// Setup draws at random, so each set is run thirty times per player count; a card from another
    /// set would otherwise slip through whenever a single draw happened to miss it.
    /// </summary>
    [Theory]
    [InlineData("Core")]
    [InlineData("Dark City")]
    [InlineData("Fantastic Four")]
    [InlineData("Paint the Town Red")]
    [InlineData("Guardians Of The Galaxy")]
    [InlineData("Secret Wars Vol 1")]
    [InlineData("Secret Wars Vol 2")]
    [InlineData("Captain America")]
    [InlineData("Civil War")]
    [InlineData("Deadpool")]
    [InlineData("Noir")]
    [InlineData("X-Men")]
    [InlineData("Spider-Man Homecoming")]
    [InlineData("Champions")]
    [InlineData("World War Hulk")]
    [InlineData("Phase 1")]
    [InlineData("Ant-Man")]
    [InlineData("Venom")]
    [InlineData("Dimensions")]
    [InlineData("Revelations")]
    [InlineData("S.H.I.E.L.D.")]
    [InlineData("Heroes Of Asgard")]
    [InlineData("New Mutants")]
    [InlineData("Into The Cosmos")]
    [InlineData("Realm Of Kings")]
    [InlineData("Annihilation")]
    [InlineData("Messiah Complex")]
    [InlineData("Doctor Strange and the Shadows of Nightmare")]
    [InlineData("Marvel Studios Guardians of the Galaxy")]
    [InlineData("Black Panther")]
    [InlineData("Black Widow")]
    [InlineData("Infinity Saga")]
    [InlineData("Midnight Sons")]
    [InlineData("What If..?")]
    [InlineData("Ant-Man and the Wasp")]
    [InlineData("Villains")]
    [InlineData("Fear Itself")]
    [InlineData("Big Trouble in Little China")]
    [InlineData("Buffy")]
    [InlineData("James Bond")]
    [InlineData("James Bond Expansion")]
    [InlineData("The Spy Who Loved Me")]
    public void SetUpFromOneSetDrawsThatSetsCards(string setName)
    {
        var catalogue = new LegendaryRepository();
        // Maps each villain group name to the name of its set. GroupBy with First keeps the first
        // entry when a name appears more than once, so ToDictionary gets unique keys.
        var setOf = catalogue.villianGroups.GroupBy(v => v.Name).ToDictionary(g => g.Key, g => g.First().Expansion.Name);
        // Counts run from 1 to 5 inclusive; the one-player runs exercise the Solo filter in the
        // scheme check at the end.
        for (int players = 1; players <= 5; players++)
        {
            for (int run = 0; run < 30; run++)
            {
                // The settings are built anew for each run and read again after SetUp, so the
                // checks below see the lists of this run's setup.
                var settings = FormSettings(setName, players);
                Game game = new LegendaryGame().SetUp(settings);

                // Villains and henchmen are checked together for their set; the missing checks
                // below tell them apart by their Villain and Henchmen flags.
                var villains = game.villainDeck.villains.Concat(game.villainDeck.henchmen).ToList();
                // The mastermind is appended as one more name and set pair, so it is held to the
                // same rule as the deck cards.
                var cards = villains.Select(v => (v.Name, v.Expansion))
                    .Concat(game.heroDeck.Heroes.Select(h => (h.Name, h.Expansion)))
                    .Append((game.MasterMind.Name, game.MasterMind.Expansion));
                // StartsWith skips any placeholder whose name begins with "MISSING", not only the
                // exact name.
                foreach (var (name, expansion) in cards.Where(c => !c.Name.StartsWith("MISSING")))
                {
                    Assert.True(expansion.Name == setName, $"{name} of {expansion.Name} in a {setName} setup");
                }

                // Every group a scheme names is in the catalogue; one of a set that is off is the
                // only reason, beside a pool the set has run out of, for a missing group.
                Assert.All(settings.RequiredVillians.Concat(settings.SchemeVillains), n => Assert.True(setOf.ContainsKey(n), n));
                // The indexer cannot throw here, because the Assert.All above has already failed
                // the test for any name that setOf lacks. This is true when any required group
                // belongs to a set other than the one switched on.
                bool offSetAsked = settings.RequiredVillians.Any(n => setOf[n] != setName);
                if (villains.Any(v => v.Name == "MISSING" && v.Villain))
                {
                    // A missing villain group passes only if the scheme asked for a group from an
                    // off set or no villain group was left available. For example, a Core-only
                    // setup whose scheme requires a group from another set may deal MISSING.
                    Assert.True(offSetAsked || !settings.AvailableVillains.Any(v => v.Villain), $"{game.SchemeName}: villain missing");
                }
                if (villains.Any(v => v.Name == "MISSING" && v.Henchmen))
                {
                    Assert.True(offSetAsked || !settings.AvailableVillains.Any(v => v.Henchmen), $"{game.SchemeName}: henchmen missing");
                }
                if (game.heroDeck.Heroes.Any(h => h.Name == "MISSING"))
                {
                    // A missing hero passes when no heroes are available or any of these scheme
                    // modes is set.
                    Assert.True(settings.AvailableHeroes.Count == 0 || settings.MissionSetup || settings.RequireNovaHero || settings.HouseOfM || settings.VsTeams, $"{game.SchemeName}: hero missing");
                }
                // A set with no scheme for this player count falls back to the missing scheme.
                if (catalogue.schemes.Any(s => s.Expansion.Name == setName && (players > 1 || s.Solo)))
                {
                    // Checked only when the set has a usable scheme: any scheme of the set for two
                    // or more players, but only a Solo one for one player.
                    Assert.NotEqual("MISSING", game.SchemeName);
                }
            }
        }
    }
}
