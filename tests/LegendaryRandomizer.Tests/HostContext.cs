using AngleSharp.Dom;
using Bunit;
using LegendaryRandomizer.Service.Data;
using LegendaryRandomizer.Web;
using Microsoft.AspNetCore.Components;
using Microsoft.Extensions.DependencyInjection;

namespace LegendaryRandomizer.Tests;

/// <summary>
/// A bUnit context with the host's registrations on a SQLite file of its own.
/// </summary>
public class HostContext : BunitContext
{
    public string DatabaseFile { get; } = Path.Combine(Path.GetTempPath(), Guid.NewGuid() + ".db");

    public HostContext(string connectionString = null)
    {
        Services.AddLegendaryRandomizer(connectionString ?? $"Data Source={DatabaseFile}");
        JSInterop.Mode = JSRuntimeMode.Loose;
    }

    /// <summary>
    /// A context of its own, as each repository gets from the host.
    /// </summary>
    public LegendaryContext Database => Services.GetRequiredService<LegendaryContext>();

    /// <summary>
    /// Picks the option with this text in a drop-down, as a user does.
    /// </summary>
    public static void Choose(IElement select, string text) =>
        select.Change(select.QuerySelectorAll("option").First(o => o.TextContent.Trim() == text).GetAttribute("value"));

    /// <summary>
    /// The switch of the row with this label.
    /// </summary>
    public static IElement Switch(IRenderedComponent<IComponent> cut, string label) =>
        cut.FindAll("div.flex").Last(d => d.FirstElementChild?.TextContent.Trim() == label).QuerySelector("input[type=checkbox]");
}
