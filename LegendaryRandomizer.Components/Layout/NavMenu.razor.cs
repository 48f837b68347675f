/*
 * Renders the app's five navigation links, to home, legendary, encounters, custom cards and
 * settings, each a NavLink with the nav-link class and a Font Awesome icon before its label.
 * NavLink adds its active class when the current URL matches its href, which lets the sidebar
 * highlight the open page.
 */
using Microsoft.AspNetCore.Components;
using Microsoft.AspNetCore.Components.Rendering;
using Microsoft.AspNetCore.Components.Routing;

namespace LegendaryRandomizer.Components.Layout;

public class NavMenu : ComponentBase
{
    protected override void BuildRenderTree(RenderTreeBuilder builder)
    {
        builder.OpenComponent<NavLink>(0);
        // An empty href resolves to the app's base address, the "/" route of the home page.
        builder.AddComponentParameter(1, "href", "");
        builder.AddComponentParameter(2, "class", "nav-link");
        // All makes the home link active only on an exact match; with the default prefix match it
        // would be active on every page, since each path starts with the base address.
        builder.AddComponentParameter(3, "Match", NavLinkMatch.All);
        builder.AddComponentParameter(4, "ChildContent", (RenderFragment)(link =>
            link.AddMarkupContent(5, "<i class=\"fas fa-home\"></i>&nbsp; Home\r\n")));
        builder.CloseComponent();
        // Plain newlines between the links give the same whitespace text nodes that Razor markup
        // would produce.
        builder.AddMarkupContent(6, "\r\n");

        builder.OpenComponent<NavLink>(7);
        builder.AddComponentParameter(8, "href", "/legendary");
        builder.AddComponentParameter(9, "class", "nav-link");
        builder.AddComponentParameter(10, "ChildContent", (RenderFragment)(link =>
            link.AddMarkupContent(11, "<i class=\"fas fa-mask\"></i>&nbsp; Legendary\r\n")));
        builder.CloseComponent();
        builder.AddMarkupContent(12, "\r\n");

        builder.OpenComponent<NavLink>(13);
        builder.AddComponentParameter(14, "href", "/encounters");
        builder.AddComponentParameter(15, "class", "nav-link");
        builder.AddComponentParameter(16, "ChildContent", (RenderFragment)(link =>
            link.AddMarkupContent(17, "<i class=\"fas fa-rocket\"></i>&nbsp; Encounters\r\n")));
        builder.CloseComponent();
        builder.AddMarkupContent(18, "\r\n");

        builder.OpenComponent<NavLink>(19);
        builder.AddComponentParameter(20, "href", "/custom");
        builder.AddComponentParameter(21, "class", "nav-link");
        builder.AddComponentParameter(22, "ChildContent", (RenderFragment)(link =>
            link.AddMarkupContent(23, "<i class=\"fa-solid fa-cards-blank\"></i>&nbsp; Custom Cards\r\n")));
        builder.CloseComponent();
        builder.AddMarkupContent(24, "\r\n");

        builder.OpenComponent<NavLink>(25);
        builder.AddComponentParameter(26, "href", "/settings");
        builder.AddComponentParameter(27, "class", "nav-link");
        builder.AddComponentParameter(28, "ChildContent", (RenderFragment)(link =>
            link.AddMarkupContent(29, "<i class=\"fas fa-cog\"></i>&nbsp; Settings\r\n")));
        builder.CloseComponent();
    }
}
