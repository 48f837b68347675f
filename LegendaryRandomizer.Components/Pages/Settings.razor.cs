/*
 * Routes /settings to the settings view, passing the fixed user name "Local Unknown User" shared
 * by the other page components.
 */
using LegendaryRandomizer.Components.Views;
using Microsoft.AspNetCore.Components;
using Microsoft.AspNetCore.Components.Rendering;

namespace LegendaryRandomizer.Components.Pages;

[Route("/settings")]
public class Settings : ComponentBase
{
    protected override void BuildRenderTree(RenderTreeBuilder builder)
    {
        builder.OpenComponent<SettingsContentView>(0);
        builder.AddComponentParameter(1, "UserName", "Local Unknown User");
        builder.CloseComponent();
    }
}
