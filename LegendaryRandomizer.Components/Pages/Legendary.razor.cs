/*
 * Routes /legendary to the main legendary view, passing the fixed user name "Local Unknown User"
 * shared by the other page components.
 */
using LegendaryRandomizer.Components.Views;
using Microsoft.AspNetCore.Components;
using Microsoft.AspNetCore.Components.Rendering;


namespace LegendaryRandomizer.Components.Pages;

[Route("/legendary")]
public class Legendary : ComponentBase
{
    protected override void BuildRenderTree(RenderTreeBuilder builder)
    {
        builder.OpenComponent<LegendaryContentView>(0);
        builder.AddComponentParameter(1, "UserName", "Local Unknown User");
        builder.CloseComponent();
    }
}
