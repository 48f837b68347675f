/*
 * Builds the web host with interactive server-rendered Razor components and the randomizer's
 * services, then serves static assets and routes App plus the pages in Home's assembly.
 */
using LegendaryRandomizer.Web;
using LegendaryRandomizer.Web.Components;

var builder = WebApplication.CreateBuilder(args);

builder.Services.AddRazorComponents().AddInteractiveServerComponents();
builder.Services.AddLegendaryRandomizer(builder.Configuration.GetConnectionString("Legendary"));

var app = builder.Build();

app.UseAntiforgery();
app.MapStaticAssets();
app.MapRazorComponents<App>().AddInteractiveServerRenderMode()
    .AddAdditionalAssemblies(typeof(LegendaryRandomizer.Components.Pages.Home).Assembly);

app.Run();
