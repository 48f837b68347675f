using Bunit;
using LegendaryRandomizer.Web;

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
}
