using Microsoft.AspNetCore.Components;
using Microsoft.AspNetCore.Components.Rendering;

namespace LegendaryRandomizer.Components.Shells;

/// <summary>
/// The page frame: a sidebar with the brand on top, the side content (the menu) and the end
/// content below it, beside the main area that holds the routed page.
/// </summary>
public class AppSidebar : ComponentBase
{
    [Parameter]
    public RenderFragment? BrandContent { get; set; }

    [Parameter]
    public RenderFragment? SideContent { get; set; }

    [Parameter]
    public RenderFragment? EndContent { get; set; }

    [Parameter]
    public RenderFragment? MainContent { get; set; }

    protected override void BuildRenderTree(RenderTreeBuilder builder)
    {
        builder.OpenElement(0, "div");
        builder.AddAttribute(1, "class", "flex min-h-screen");

        builder.OpenElement(2, "nav");
        builder.AddAttribute(3, "class", "flex flex-col w-56 shrink-0 bg-black text-white");
        builder.OpenElement(4, "div");
        builder.AddAttribute(5, "class", "p-2");
        builder.AddContent(6, BrandContent);
        builder.CloseElement();
        builder.OpenElement(7, "div");
        builder.AddAttribute(8, "class", "grow flex flex-col p-2");
        builder.AddContent(9, SideContent);
        builder.CloseElement();
        builder.OpenElement(10, "div");
        builder.AddAttribute(11, "class", "p-2");
        builder.AddContent(12, EndContent);
        builder.CloseElement();
        builder.CloseElement();

        builder.OpenElement(13, "main");
        builder.AddAttribute(14, "class", "grow p-2");
        builder.AddContent(15, MainContent);
        builder.CloseElement();

        builder.CloseElement();
    }
}
