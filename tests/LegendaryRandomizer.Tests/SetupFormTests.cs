/*
 * Renders the Legendary and Encounters pages through bUnit. Assemble and Deploy must show a setup,
 * and Save Settings must write the single settings row, which a fresh render reopens with. Some
 * tests seed a settings row first, to check pinned crew, crossover heroes, the group toggles and
 * slots set back to "Random". Every test uses its own HostContext, so each has its own database
 * file and default user row.
 */
using AngleSharp.Dom;
using Bunit;
using LegendaryRandomizer.Components.Pages;
using LegendaryRandomizer.Service.Data.Entities;
using LegendaryRandomizer.Service.Models;
using Rapier.Helpers;
using Xunit;

namespace LegendaryRandomizer.Tests;

public class SetupFormTests
{
    [Fact]
    public void LegendaryAssembleShowsASetup()
    {
        using var ctx = new HostContext();
        var page = ctx.Render<Legendary>();
        // The form loads asynchronously, so the test waits for a button before looking for
        // Assemble.
        page.WaitForElement("button");
        page.FindAll("button").First(b => b.TextContent == "Assemble").Click();

        page.WaitForAssertion(() => Assert.Contains("Players Assemble to thwart the", page.Markup));
        Assert.Contains("The Heroes/Allies Answering the Call Are:", page.Markup);
        Assert.Contains("Board Selection (Optional):", page.Markup);
    }

    [Fact]
    public void LegendarySaveSettingsStoresTheFormAndReopensWithIt()
    {
        using var ctx = new HostContext();
        var page = ctx.Render<Legendary>();
        page.WaitForAssertion(() => Assert.Contains("Tyrant", page.Markup));
        // The first select on the page is the player count.
        HostContext.Choose(page.Find("select"), "4");
        HostContext.Choose(page.FindAll("select").First(s => s.TextContent.Contains("Tyrant")), "Tyrant");
        page.FindAll("button").First(b => b.TextContent == "Save Settings").Click();

        page.WaitForAssertion(() => Assert.Equal(4, ctx.Database.Settings.Single().LegendaryPlayers));
        Assert.Equal("Tyrant", ctx.Database.Settings.Single().MastermindDifficulty);
        var reopened = ctx.Render<Legendary>();
        // The first checked option belongs to the player count select, so the reopened form must
        // show 4.
        reopened.WaitForAssertion(() => Assert.Equal("4", reopened.Find("select option:checked").TextContent));
        Assert.Contains(reopened.FindAll("select option:checked"), o => o.TextContent == "Tyrant");
    }

    [Fact]
    public void EncountersDeployShowsASetup()
    {
        using var ctx = new HostContext();
        var page = ctx.Render<Encounters>();
        page.WaitForElement("button");
        page.FindAll("button").First(b => b.TextContent == "Deploy!").Click();

        page.WaitForAssertion(() => Assert.Contains("Your Crewmembers Are:", page.Markup));
        // Either heading is accepted, since the setup's wording depends on what the randomizer
        // drew.
        Assert.Matches("(Crewmembers are Assigned to|Predators Go Hunting)", page.Markup);
        Assert.DoesNotContain("MISSING", page.Markup);
    }

    [Fact]
    public void EncountersSaveSettingsStoresTheFormAndReopensWithIt()
    {
        using var ctx = new HostContext();
        var page = ctx.Render<Encounters>();
        page.WaitForAssertion(() => Assert.Contains("Humanity", page.Markup));
        HostContext.Choose(page.Find("select"), "3");
        HostContext.Choose(page.FindAll("select").First(s => s.TextContent.Contains("Humanity")), "Humanity");
        page.FindAll("button").First(b => b.TextContent == "Save Settings").Click();

        page.WaitForAssertion(() => Assert.Equal(3, ctx.Database.Settings.Single().EncountersPlayers));
        Assert.Equal("Humanity", ctx.Database.Settings.Single().SideSetting);
        var reopened = ctx.Render<Encounters>();
        reopened.WaitForAssertion(() => Assert.Equal("3", reopened.Find("select option:checked").TextContent));
        Assert.Contains(reopened.FindAll("select option:checked"), o => o.TextContent == "Humanity");
    }

    [Fact]
    public void EncountersDeployDrawsTheChosenCustomAndCrossoverCrew()
    {
        using var ctx = new HostContext();
        // This context stays open for the test; Database hands the page a separate one.
        var db = ctx.Database;
        // The custom hero needs Encounters set to true to count as Encounters crew.
        db.Heroes.Add(new LegendaryHero { UserName = "Local Unknown User", Name = "Space Trucker", Encounters = true, Team = LegendaryTeam.Nostromo });
        db.Settings.Add(new LegendarySetting
        {
            UserName = "Local Unknown User", SideSetting = "Humanity", Crossover = true, CrossoverHeroes = "Wolverine",
            TransmogrifiedCrew1 = new TransmogrifierItem { Name = "Space Trucker", Type = TransmogrifierType.Named },
            TransmogrifiedCrew2 = new TransmogrifierItem { Name = "Wolverine", Type = TransmogrifierType.Named }
        });
        db.SaveChanges();

        var page = ctx.Render<Encounters>();
        page.WaitForAssertion(() => Assert.Contains("Space Trucker", page.Markup));
        page.FindAll("button").First(b => b.TextContent == "Deploy!").Click();

        page.WaitForAssertion(() => Assert.Contains("Your Crewmembers Are:", page.Markup));
        // Only the markup from the crew heading onward is kept, so names in the form's drop-downs
        // above it cannot satisfy the checks.
        var crew = page.Markup[page.Markup.IndexOf("Your Crewmembers Are:")..];
        Assert.Contains("Space Trucker", crew);
        Assert.Contains("Wolverine", crew);
        Assert.DoesNotContain("MISSING", crew);
    }

    [Fact]
    public void GroupTogglesAndSwitchesEditTheFormsOneSetList()
    {
        using var ctx = new HostContext();
        var page = ctx.Render<Legendary>();
        // All four group toggles start off.
        page.WaitForAssertion(() => Assert.Equal(4, page.FindAll("i.fa-toggle-off").Count));
        for (int group = 0; group < 4; group++)
        {
            // The icons are found again after every click; the clicked group no longer shows
            // fa-toggle-off, so First reaches the next one.
            page.FindAll("i.fa-toggle-off").First().ParentElement.Click();
        }
        // Core is switched back on, so the saved list should name every other Legendary set.
        HostContext.Switch(page, "Core").Change(true);
        page.FindAll("button").First(b => b.TextContent == "Save Settings").Click();

        page.WaitForAssertion(() => Assert.NotEmpty(ctx.Database.Settings.Single().SetsOff));
        var legendarySets = LegendarySet.AllSets.Where(s => !s.Encounters && s.Name != "Core").Select(s => s.Name);
        // Empty entries from splitting are dropped. SetsOff must then hold exactly the
        // non-Encounters sets except Core, in any order.
        Assert.Equal(legendarySets.Order(), ctx.Database.Settings.Single().SetsOff.StringToList().Where(n => n != "").Order());
    }

    [Fact]
    public void AHeroSlotSetBackToRandomIsSavedAsRandom()
    {
        using var ctx = new HostContext();
        var db = ctx.Database;
        db.Settings.Add(new LegendarySetting { UserName = "Local Unknown User", TransmogrifiedHero1 = new TransmogrifierItem { Name = "Wolverine", Type = TransmogrifierType.Named } });
        db.SaveChanges();
        var page = ctx.Render<Legendary>();
        // Retried until the form shows the select whose checked option is the saved Wolverine,
        // then set to Random; Single also fails if more than one select matches.
        page.WaitForAssertion(() => HostContext.Choose(page.FindAll("select").Single(s => s.QuerySelector("option:checked")?.TextContent == "Wolverine"), "Random"));
        page.FindAll("button").First(b => b.TextContent == "Save Settings").Click();

        page.WaitForAssertion(() => Assert.Equal("Random", ctx.Database.Settings.Single().TransmogrifiedHero1.Name));
    }

    [Fact]
    public void EncountersOpensOnTheSavedLocationAndSetBackToRandomSavesRandom()
    {
        using var ctx = new HostContext();
        var db = ctx.Database;
        db.Settings.Add(new LegendarySetting { UserName = "Local Unknown User", TransmogrifiedLocation = new TransmogrifierItem { Name = "The Nostromo", Type = TransmogrifierType.Named } });
        db.SaveChanges();
        var page = ctx.Render<Encounters>();
        IElement Location() => page.FindAll("select").Single(s => s.QuerySelector("option:checked")?.TextContent == "The Nostromo");
        // Waits until the saved location is the selected option before it is changed.
        page.WaitForAssertion(() => Location());

        HostContext.Choose(Location(), "Random");
        page.FindAll("button").First(b => b.TextContent == "Save Settings").Click();
        page.WaitForAssertion(() => Assert.Equal("Random", ctx.Database.Settings.Single().TransmogrifiedLocation.Name));
    }
}
