/*
 * Routes /encounters to the encounters view, handing it the same fixed user name "Local Unknown
 * User" used by the other page components.
 */
using LegendaryRandomizer.Components.Views;
using Microsoft.AspNetCore.Components;
using Microsoft.AspNetCore.Components.Rendering;


namespace LegendaryRandomizer.Components.Pages;

[Route("/encounters")]
public class Encounters : ComponentBase
{
    protected override void BuildRenderTree(RenderTreeBuilder builder)
    {
        builder.OpenComponent<EncountersContentView>(0);
        builder.AddComponentParameter(1, "UserName", "Local Unknown User");
        builder.CloseComponent();
    }
}
