/*
 * Renders Home inside MainLayout and on its own. The first test checks the welcome text, the
 * sidebar image and links, and that the first visit creates exactly one settings row for the
 * default user. The second drops the Settings table and checks that Home reports the SQLite error
 * in a line of text while the rest of the page still renders.
 */
using Bunit;
using LegendaryRandomizer.Components.Layout;
using LegendaryRandomizer.Components.Pages;
using LegendaryRandomizer.Service.Data;
using Microsoft.AspNetCore.Components;
using Microsoft.EntityFrameworkCore;
using Microsoft.Extensions.DependencyInjection;
using Xunit;

namespace LegendaryRandomizer.Tests;

public class HostTests
{
    [Fact]
    public void HomeWelcomesAndCreatesTheUsersSettingsRowInsideTheSidebar()
    {
        using var ctx = new HostContext();
        // The layout's Body is given as a fragment that opens Home, so Home renders inside the
        // sidebar layout.
        var layout = ctx.Render<MainLayout>(p => p.Add(l => l.Body, (RenderFragment)(b => { b.OpenComponent<Home>(0); b.CloseComponent(); })));

        layout.WaitForAssertion(() => Assert.Contains("Welcome to the new and improved Wheel of Fate", layout.Markup));
        Assert.DoesNotContain("Error:", layout.Markup);
        Assert.EndsWith("images/wheel-of-fate.png", layout.Find("nav img").GetAttribute("src"));
        // The five links must appear in this order; the first one's href is the empty string.
        Assert.Equal(["", "/legendary", "/encounters", "/custom", "/settings"], layout.FindAll("nav a").Select(a => a.GetAttribute("href")));
        using var context = ctx.Services.GetRequiredService<LegendaryContext>();
        Assert.Single(context.Settings.Where(s => s.UserName == "Local Unknown User"));
    }

    [Fact]
    public void HomeShowsAnErrorLineWhenTheDatabaseFails()
    {
        using var ctx = new HostContext();
        using (var context = ctx.Services.GetRequiredService<LegendaryContext>())
        {
            // Dropping the table makes the page's settings read fail with SQLite's "no such table"
            // error.
            context.Database.ExecuteSqlRaw("DROP TABLE Settings");
        }
        var home = ctx.Render<Home>();

        // The error text, SQLite's message with the prefix "Error: ", is expected in the page's
        // first div.
        home.WaitForAssertion(() => Assert.Equal("Error: SQLite Error 1: 'no such table: Settings'.", home.Find("div").TextContent));
        Assert.Contains("Wheel of Fate", home.Markup);
    }
}
