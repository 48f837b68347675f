/*
 * Lays every routed page out inside Telerik's root component, wrapping it in the app sidebar shell
 * with a logo as brand, the nav menu as side content, an empty end slot and the page Body as main
 * content.
 */
using LegendaryRandomizer.Components.Shells;
using Microsoft.AspNetCore.Components;
using Microsoft.AspNetCore.Components.Rendering;
using Telerik.Blazor.Components;

namespace LegendaryRandomizer.Components.Layout;

public class MainLayout : LayoutComponentBase
{
    protected override void BuildRenderTree(RenderTreeBuilder builder)
    {
        builder.OpenComponent<TelerikRootComponent>(0);
        // The sidebar is passed as ChildContent, so it and every page render inside the Telerik
        // root.
        builder.AddComponentParameter(1, "ChildContent", (RenderFragment)RenderSidebar);
        builder.CloseComponent();
    }

    private void RenderSidebar(RenderTreeBuilder builder)
    {
        builder.OpenComponent<AppSidebar>(2);
        builder.AddComponentParameter(3, "BrandContent", (RenderFragment)(brand =>
            brand.AddMarkupContent(4, "<img class=\"object-contain\" src=\"_content/LegendaryRandomizer.Components/images/wheel-of-fate.png\">")));
        builder.AddComponentParameter(5, "SideContent", (RenderFragment)(side =>
        {
            side.OpenComponent<NavMenu>(6);
            side.CloseComponent();
        }));
        builder.AddComponentParameter(7, "EndContent", (RenderFragment)(end => { }));
        // Body is the current page, supplied by LayoutComponentBase.
        builder.AddComponentParameter(8, "MainContent", (RenderFragment)(main => main.AddContent(9, Body)));
        builder.CloseComponent();
    }
}
