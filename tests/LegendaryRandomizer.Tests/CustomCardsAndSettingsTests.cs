/*
 * Drives the Custom page's four card grids and the Settings, Legendary and Encounters pages
 * through bUnit, clicking and changing elements as a user would. It checks both the markup and the
 * rows in the HostContext's own SQLite file. Count reads a grid's table through a new context, so
 * it sees what the page has saved. Tests seed rows for "Local Unknown User" either before
 * rendering, to show stored data reaching a page, or after it, to show that Refresh reloads the
 * data.
 */
using AngleSharp.Dom;
using Bunit;
using LegendaryRandomizer.Components.Pages;
using LegendaryRandomizer.Service.Data.Entities;
using LegendaryRandomizer.Service.Models;
using Microsoft.AspNetCore.Components;
using Telerik.Blazor.Components;
using Xunit;

namespace LegendaryRandomizer.Tests;

public class CustomCardsAndSettingsTests
{
    /// <summary>
    /// Renders the page as the child content of TelerikRootComponent. The grids and the dialogs the
    /// page opens are then found in the markup of the returned root component.
    /// </summary>
    private static IRenderedComponent<TelerikRootComponent> RenderInRoot<TPage>(HostContext ctx) where TPage : IComponent =>
        ctx.Render<TelerikRootComponent>(p => p.AddChildContent<TPage>());

    /// <summary>
    /// The grid index follows the order of the grids on the page: 0 is heroes, 1 masterminds, 2
    /// villain groups, and any other value schemes.
    /// </summary>
    private static int Count(HostContext ctx, int grid)
    {
        // Each read of Database gives a new context; disposing it here leaves the page's own
        // context untouched.
        using var db = ctx.Database;
        return grid switch { 0 => db.Heroes.Count(), 1 => db.Masterminds.Count(), 2 => db.Villains.Count(), _ => db.Schemes.Count() };
    }

    /// <summary>
    /// Matches the trimmed text exactly; First throws if the scope has no such button, which fails
    /// the calling assertion.
    /// </summary>
    private static IElement Button(IElement scope, string text) => scope.QuerySelectorAll("button").First(b => b.TextContent.Trim() == text);

    /// <summary>
    /// Each row pairs a grid index with the message its dialog shows when Save is pressed with an
    /// empty name.
    /// </summary>
    [Theory]
    [InlineData(0, "A Hero must have a good Name!")]
    [InlineData(1, "Masterminds without a Name will just Monologue!")]
    [InlineData(2, "A Villain Group without a Name is just a loose collection of evil doers!")]
    [InlineData(3, "A Scheme without a Name is just an idea!")]
    public void CustomCardGridAddsEditsAndDeletes(int grid, string emptyNameMessage)
    {
        using var ctx = new HostContext();
        var page = RenderInRoot<Custom>(ctx);
        // The local functions query again on each call, because a rerender replaces the elements
        // found earlier.
        IElement Grid() => page.FindAll(".k-grid")[grid];
        IElement Dialog() => page.Find("[role=dialog]");
        // The grids load asynchronously, so the test waits until all four are in the markup before
        // it indexes them.
        page.WaitForAssertion(() => Assert.Equal(4, page.FindAll(".k-grid").Count));

        Button(Grid(), "Add").Click();
        // The click is retried until the dialog has opened and shows a Save button.
        page.WaitForAssertion(() => Button(Dialog(), "Save").Click());
        page.WaitForAssertion(() => Assert.Contains(emptyNameMessage, Dialog().TextContent));
        // A failed name check must save nothing.
        Assert.Equal(0, Count(ctx, grid));

        Dialog().QuerySelector("input").Change("Test Card");
        // The villain grid also needs a type chosen before Save succeeds, as the seeded villain
        // further down shows with Type "Villain".
        if (grid == 2)
        {
            HostContext.Choose(Dialog().QuerySelector("select"), "Villain");
        }
        Button(Dialog(), "Save").Click();
        page.WaitForAssertion(() => Assert.Contains("Test Card", Grid().QuerySelector("tbody").TextContent));
        Assert.Equal(1, Count(ctx, grid));

        // The grid now holds one row, so the first Edit button belongs to the card just added.
        Button(Grid(), "Edit").Click();
        page.WaitForAssertion(() => Assert.Equal("Test Card", Dialog().QuerySelector("input").GetAttribute("value")));
        Dialog().QuerySelector("input").Change("Renamed Card");
        Button(Dialog(), "Save").Click();
        page.WaitForAssertion(() => Assert.Contains("Renamed Card", Grid().QuerySelector("tbody").TextContent));

        Button(Grid(), "Delete").Click();
        page.WaitForAssertion(() => Button(Dialog(), "Cancel").Click());
        page.WaitForAssertion(() => Assert.Empty(page.FindAll("[role=dialog]")));
        // Cancel closes the dialog and keeps the row.
        Assert.Equal(1, Count(ctx, grid));
        Button(Grid(), "Delete").Click();
        page.WaitForAssertion(() => Button(Dialog(), "OK").Click());
        page.WaitForAssertion(() => Assert.Equal(0, Count(ctx, grid)));
        // The empty grid shows this text once its only row is deleted.
        page.WaitForAssertion(() => Assert.Contains("No records available.", Grid().TextContent));

        // These rows go straight into the database, bypassing the page, so only the Refresh button
        // can bring them onto the grid.
        using (var db = ctx.Database)
        {
            db.Schemes.Add(new LegendaryScheme { UserName = "Local Unknown User", Name = "Stored Elsewhere" });
            db.Heroes.Add(new LegendaryHero { UserName = "Local Unknown User", Name = "Stored Elsewhere" });
            db.Masterminds.Add(new LegendaryMastermind { UserName = "Local Unknown User", Name = "Stored Elsewhere" });
            db.Villains.Add(new LegendaryVillain { UserName = "Local Unknown User", Name = "Stored Elsewhere", Type = "Villain" });
            db.SaveChanges();
        }
        // There is one Refresh button per grid, in the same order as the grids.
        page.FindAll("button[title=Refresh]")[grid].Click();
        page.WaitForAssertion(() => Assert.Contains("Stored Elsewhere", Grid().QuerySelector("tbody").TextContent));
    }

    [Fact]
    public async Task OnANarrowScreenAHerosTeamShowsUnderItsName()
    {
        using var ctx = new HostContext();
        using (var db = ctx.Database)
        {
            db.Heroes.Add(new LegendaryHero { UserName = "Local Unknown User", Name = "Narrow Hero", Team = LegendaryTeam.XMen });
            db.SaveChanges();
        }
        var page = RenderInRoot<Custom>(ctx);
        page.WaitForAssertion(() => Assert.Contains("Narrow Hero", page.FindAll(".k-grid")[0].TextContent));

        // Picks the media query that watches for a width of 600px or less and calls its change
        // callback with true, as a browser would on a narrow screen.
        var query = page.FindComponents<TelerikMediaQuery>().First(q => q.Instance.Media == "(max-width: 600px)");
        await query.Instance.OnMediaChanged(true);

        // On a narrow screen the team's display name shows in a .text-xs element inside the hero's
        // row cell.
        page.WaitForAssertion(() => Assert.Equal("X-Men", page.FindAll(".k-grid")[0].QuerySelector("tbody td .text-xs").TextContent));
    }

    [Fact]
    public void SettingsAreStoredAndShownOnTheGamePages()
    {
        using var ctx = new HostContext();
        var page = ctx.Render<Settings>();
        page.WaitForAssertion(() => Assert.Contains("Bishop", page.Markup));

        // Switch finds the checkbox by the label of its row; Change with false turns the set off.
        HostContext.Switch(page, "Core").Change(false);
        HostContext.Switch(page, "Predator").Change(false);
        // The first select offering Tyrant is the mastermind difficulty, and the last one offering
        // Bishop is a crossover crew slot.
        HostContext.Choose(page.FindAll("select").First(s => s.TextContent.Contains("Tyrant")), "Tyrant");
        HostContext.Switch(page, "Crossover Editions").Change(true);
        HostContext.Choose(page.FindAll("select").Last(s => s.TextContent.Contains("Bishop")), "Bishop");
        page.FindAll("button").First(b => b.TextContent == "Save").Click();

        // Waits until the saved row holds the difficulty before reading the other fields from it.
        page.WaitForAssertion(() => Assert.Equal("Tyrant", ctx.Database.Settings.Single().MastermindDifficulty));
        var stored = ctx.Database.Settings.Single();
        // The stored lists are joined on '|', so they are split on it before the checks.
        Assert.Contains("Core", stored.SetsOff.Split('|'));
        Assert.Contains("Predator", stored.EncountersSetsOff.Split('|'));
        Assert.True(stored.Crossover);
        Assert.Contains("Bishop", stored.CrossoverCrew.Split('|'));

        // Fresh renders of each game page read the stored row and must open with the saved
        // switches and choices.
        var settings = ctx.Render<Settings>();
        settings.WaitForAssertion(() => Assert.False(HostContext.Switch(settings, "Core").IsChecked()));
        Assert.True(HostContext.Switch(settings, "Crossover Editions").IsChecked());
        var legendary = ctx.Render<Legendary>();
        legendary.WaitForAssertion(() => Assert.False(HostContext.Switch(legendary, "Core").IsChecked()));
        Assert.Contains(legendary.FindAll("select option:checked"), o => o.TextContent == "Tyrant");
        Assert.Contains(legendary.FindAll("option"), o => o.TextContent == "Bishop");
        var encounters = ctx.Render<Encounters>();
        encounters.WaitForAssertion(() => Assert.False(HostContext.Switch(encounters, "Predator").IsChecked()));
    }

    [Fact]
    public void CustomCardsJoinTheLegendaryListsAndSetup()
    {
        using var ctx = new HostContext();
        using (var db = ctx.Database)
        {
            db.Heroes.Add(new LegendaryHero { UserName = "Local Unknown User", Name = "Captain Custom", Marvel = true, Team = LegendaryTeam.None });
            db.Masterminds.Add(new LegendaryMastermind { UserName = "Local Unknown User", Name = "Doctor Custom", Attack = 9 });
            db.Villains.Add(new LegendaryVillain { UserName = "Local Unknown User", Name = "Custom Crew", Type = "Adversary" });
            db.Schemes.Add(new LegendaryScheme { UserName = "Local Unknown User", Name = "Custom Plan", SchemeTwists = 7 });
            db.SaveChanges();
        }
        var page = ctx.Render<Legendary>();
        page.WaitForAssertion(() => Assert.Contains("Custom Plan", page.Markup));
        // The slot number picks which of the selects offering that name to use: the first for the
        // scheme, mastermind and villain group, and the fourth for the hero.
        foreach (var (slot, name) in new[] { (0, "Custom Plan"), (0, "Doctor Custom"), (0, "Custom Crew"), (3, "Captain Custom") })
        {
            HostContext.Choose(page.FindAll("select").Where(s => s.TextContent.Contains(name)).ElementAt(slot), name);
        }
        // The last hero select also offers the custom hero, so custom heroes reach every hero
        // slot.
        Assert.Contains(page.FindAll("select").Last(s => s.TextContent.Contains("Captain Custom")).QuerySelectorAll("option"), o => o.TextContent == "Captain Custom");
        page.FindAll("button").First(b => b.TextContent == "Assemble").Click();

        page.WaitForAssertion(() => Assert.Contains("Players Assemble to thwart the", page.Markup));
        // Only the markup from the setup heading onward is kept, so names in the form's drop-downs
        // above it cannot satisfy the checks.
        var setup = page.Markup[page.Markup.IndexOf("Players Assemble to thwart the")..];
        // The scheme's SchemeTwists of 7 must show in the setup as "7 Scheme Twists".
        Assert.All(new[] { "Doctor Custom", "Custom Plan", "Custom Crew", "Captain Custom", "7 Scheme Twists" }, n => Assert.Contains(n, setup));
    }
}
