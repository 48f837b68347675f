/*
 * Tests the Encounters randomizer and the settings repository directly. SchemeRuleTests then sets
 * up Legendary games with a scheme, hero or crew member pinned as a Named transmogrifier item, to
 * check one scheme rule at a time. EncountersSettings does for Encounters sets what
 * CatalogueTests.FormSettings does for Legendary: it switches off every set but one. The
 * repository test uses a separate context for each call, so each read comes from the database
 * file.
 */
using LegendaryRandomizer.Components.Models;
using LegendaryRandomizer.Service.Data;
using LegendaryRandomizer.Service.Data.Repositories;
using LegendaryRandomizer.Service.Domain;
using LegendaryRandomizer.Service.Models;
using Microsoft.EntityFrameworkCore;
using Xunit;

namespace LegendaryRandomizer.Tests;

public class ServiceTests
{
    /// <summary>
    /// Settings as the Encounters form hands them to the randomizer, with only this set switched on.
    /// </summary>
    public static EncountersGameSettings EncountersSettings(string set, int players) => new EncountersGameSettingsModel
    {
        SetsOff = LegendarySet.EncountersSets.Select(s => s.Name).Where(n => n != set).ToList(),
        Players = players
    }.ToGameSettings();

    [Fact]
    public void EncountersSetUpFillsLocationObjectivesAndCrew()
    {
        // For three players the crew is expected to hold four characters, all from real cards.
        var game = new EncountersRandomizer().BuildGame(EncountersSettings(LegendarySet.Encounters.Name, 3));

        Assert.Equal(LegendarySet.Encounters, game.Location.Expansion);
        Assert.All(new[] { game.Objective1, game.Objective2, game.Objective3 }, o => Assert.Equal(LegendarySet.Encounters, o.Expansion));
        Assert.Equal(4, game.Characters.Count);
        Assert.DoesNotContain(game.Characters, c => c.Name == "MISSING");
        Assert.Empty(game.Errors);
    }

    [Fact]
    public async Task SettingsRowIsCreatedOnFirstReadAndReadBack()
    {
        // A new file for each run means no other test's settings row can be found.
        string file = Path.Combine(Path.GetTempPath(), Guid.NewGuid() + ".db");
        var options = new DbContextOptionsBuilder<LegendaryContext>().UseSqlite($"Data Source={file}").Options;

        // Reading a null user creates the row, and reading "Local Unknown User" later returns the
        // same Id, so a null user is stored under that name.
        var created = await new LegendarySettingRepository(new LegendaryContext(options)).GetByUser(null);
        created.LegendaryPlayers = 4;
        await new LegendarySettingRepository(new LegendaryContext(options)).Update(created);
        var read = await new LegendarySettingRepository(new LegendaryContext(options)).GetByUser("Local Unknown User");

        Assert.Equal(created.Id, read.Id);
        Assert.Equal(4, read.LegendaryPlayers);
        // An unset hero slot is stored as "Random".
        Assert.Equal("Random", read.TransmogrifiedHero1.Name);
    }
}

public class SchemeRuleTests
{
    /// <summary>
    /// Pins the scheme by name; every other slot stays random, as FormSettings leaves it.
    /// </summary>
    private static Game SetUpWithScheme(string set, string scheme, int players)
    {
        var settings = CatalogueTests.FormSettings(set, players);
        settings.TransmogrifiedScheme = new TransmogrifierItem { Name = scheme, Type = TransmogrifierType.Named };
        return new LegendaryGame().SetUp(settings);
    }

    [Fact]
    public void OneAndTheSamePersonReplacesTheMastermindWithBothLoPans()
    {
        // Ten runs, so a random pick other than the two Lo Pans would show up.
        for (int run = 0; run < 10; run++)
        {
            var game = SetUpWithScheme(LegendarySet.BigTrouble.Name, "One And The Same Person, Jack", 2);

            // The names are sorted, so either Lo Pan may sit in either mastermind slot.
            Assert.Equal(["David Lo Pan", "Sorcerous Lo Pan"], new[] { game.MasterMind.Name, game.SecondMasterMind.Name }.Order());
        }
    }

    [Theory]
    [InlineData("The Dark Phoenix Saga", "A Jean Grey Hero was Required")]
    [InlineData("Midnight Massacre", "A Blade Hero was Required")]
    [InlineData("Road to Damnation", "An Angel, Faith, Spike, or Willow was Required")]
    public void ASchemesRequiredHeroOfASetThatIsOffIsReportedAsMissing(string scheme, string error)
    {
        // With Core as the only set on, each scheme's required hero comes from a set that is off,
        // so an error starting with the message is expected.
        var game = SetUpWithScheme(LegendarySet.Core.Name, scheme, 2);

        Assert.Contains(game.Errors, e => e.StartsWith(error));
    }

    [Fact]
    public void APinnedCrossoverCrewmemberIsDealt()
    {
        var settings = CatalogueTests.FormSettings(LegendarySet.Core.Name, 2);
        // The hero is both listed as crossover crew and pinned to the first hero slot.
        settings.CrossoverHeroes = ["Ellen Ripley"];
        settings.TransmogrifiedHeroes[0] = new TransmogrifierItem { Name = "Ellen Ripley", Type = TransmogrifierType.Named };

        Assert.Contains(new LegendaryGame().SetUp(settings).heroDeck.Heroes, h => h.Name == "Ellen Ripley");
    }

    [Fact]
    public void HouseOfMPutsANamedXMenHeroInAnXMenSlot()
    {
        var settings = CatalogueTests.FormSettings(LegendarySet.Core.Name, 2);
        settings.TransmogrifiedScheme = new TransmogrifierItem { Name = "House Of M", Type = TransmogrifierType.Named };
        settings.TransmogrifiedHeroes[0] = new TransmogrifierItem { Name = "Bishop", Type = TransmogrifierType.Named };
        var heroes = new LegendaryGame().SetUp(settings).heroDeck.Heroes;

        Assert.Contains(heroes, h => h.Name == "Bishop");
        // With two players House Of M must deal four X-Men heroes, and the pinned Bishop must be
        // among them.
        Assert.Equal(4, heroes.Count(h => h.Team == LegendaryTeam.XMen));
    }

    [Fact]
    public void TeamVersusTeamWithNoTeamsIsReportedAsAnError()
    {
        // Big Trouble alone offers no teams, so this team-against-team scheme reports an error.
        var game = SetUpWithScheme(LegendarySet.BigTrouble.Name, "Avengers Vs. X-Men", 2);

        Assert.Contains("No Teams Available to Fight!", game.Errors);
    }

    [Fact]
    public void MarvelZombiesWithNoLivingDeadGroupDealsAMissingOne()
    {
        var game = SetUpWithScheme(LegendarySet.Core.Name, "Marvel Zombies", 2);

        Assert.Contains(game.villainDeck.villains, v => v.Name == "MISSING");
    }

    [Fact]
    public void CorruptTrueHeroesAddsAHero()
    {
        var game = SetUpWithScheme(LegendarySet.BigTrouble.Name, "Corrupt True Heroes", 3);

        // With three players this scheme must deal six heroes.
        Assert.Equal(6, game.heroDeck.Heroes.Count);
    }

    [Fact]
    public void AlienCovenantObjectivesAreDrawnWhenItIsTheOnlySetOn()
    {
        // With only Alien Covenant switched on, all three objectives must come from it.
        var game = new EncountersRandomizer().BuildGame(ServiceTests.EncountersSettings(LegendarySet.AlienCovenant.Name, 2));

        Assert.All(new[] { game.Objective1, game.Objective2, game.Objective3 }, o => Assert.Equal(LegendarySet.AlienCovenant, o.Expansion));
    }
}
