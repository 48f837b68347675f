/*
 * Routes /custom to the custom-card view, passing the fixed user name "Local Unknown User" that
 * the other page components also pass to their views.
 */
using LegendaryRandomizer.Components.Views;
using Microsoft.AspNetCore.Components;
using Microsoft.AspNetCore.Components.Rendering;

namespace LegendaryRandomizer.Components.Pages;

[Route("/custom")]
public class Custom : ComponentBase
{
    protected override void BuildRenderTree(RenderTreeBuilder builder)
    {
        builder.OpenComponent<CustomCardsView>(0);
        builder.AddComponentParameter(1, "UserName", "Local Unknown User");
        builder.CloseComponent();
    }
}
