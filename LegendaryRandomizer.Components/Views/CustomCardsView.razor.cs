/*
 * Renders four collapsible sections, one per kind of custom card, each wrapping a view that
 * receives the same UserName; Section builds a fragment that opens a TmCollapseBar whose child
 * content opens the given view.
 */
using LegendaryRandomizer.Components.Elements;
using Microsoft.AspNetCore.Components;
using Microsoft.AspNetCore.Components.Rendering;

namespace LegendaryRandomizer.Components.Views;

/// <summary>
/// The user's custom cards: one grid each for heroes, masterminds, villains and schemes.
/// </summary>
public class CustomCardsView : ComponentBase
{
    [Parameter]
    public string UserName { get; set; }

    protected override void BuildRenderTree(RenderTreeBuilder builder)
    {
        builder.OpenElement(0, "div");
        builder.AddAttribute(1, "class", "m-2");
        builder.AddContent(2, Section<CustomHeroView>("Heroes"));
        builder.AddContent(3, Section<CustomMastermindView>("Masterminds"));
        builder.AddContent(4, Section<CustomVillainView>("Villains"));
        builder.AddContent(5, Section<CustomSchemeView>("Schemes"));
        builder.CloseElement();
    }

    private RenderFragment Section<TView>(string title) where TView : IComponent => builder =>
    {
        // Show is not passed, so every section starts open.
        builder.OpenComponent<TmCollapseBar>(0);
        builder.AddComponentParameter(1, "Title", title);
        builder.AddComponentParameter(2, "TitleColor", "text-white");
        builder.AddComponentParameter(3, "TitleBackground", "bg-black");
        builder.AddComponentParameter(4, "ChildContent", (RenderFragment)(content =>
        {
            content.OpenComponent<TView>(5);
            // The view type must declare a UserName parameter, since Blazor throws when a
            // component receives a parameter it has no property for.
            content.AddComponentParameter(6, "UserName", UserName);
            content.CloseComponent();
        }));
        builder.CloseComponent();
    };
}
