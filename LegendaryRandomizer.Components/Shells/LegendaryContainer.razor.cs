/*
 * Lays out a white card with optional top content and title over a flex row of two panels,
 * BuildContent on the left and GameContent on the right. Below Tailwind's sm breakpoint only one
 * panel shows at a time, chosen by _leftHidden and switched with a toggle button; from sm up both
 * show and the button is hidden. The container cascades itself into the panels, so descendants can
 * call HideLeft or HideRight to switch panels from code.
 */
using LegendaryRandomizer.Components.Elements;
using Microsoft.AspNetCore.Components;
using Microsoft.AspNetCore.Components.Rendering;
using Microsoft.AspNetCore.Components.Web;

namespace LegendaryRandomizer.Components.Shells;

public class LegendaryContainer : ComponentBase
{
    /// <summary>
    /// False by default, so narrow screens start on the left panel.
    /// </summary>
    private bool _leftHidden;

    [Parameter]
    public RenderFragment? BuildContent { get; set; }

    [Parameter]
    public RenderFragment? GameContent { get; set; }
    
    [Parameter]
    public RenderFragment? TopContent { get; set; }
    [Parameter]
    public string? Title { get; set; }

    protected override void BuildRenderTree(RenderTreeBuilder builder)
    {
        builder.OpenElement(0, "div");
        builder.AddAttribute(1, "class", "bg-white shadow sm:rounded-lg");

        if (TopContent != null)
        {
            builder.AddContent(2, TopContent);
        }

        if (!string.IsNullOrEmpty(Title))
        {
            builder.OpenElement(3, "div");
            builder.AddAttribute(4, "class", "px-2 py-3 sm:px-3");
            builder.OpenElement(5, "h3");
            builder.AddAttribute(6, "class", "text-lg font-medium leading-6 text-gray-900");
            builder.AddContent(7, Title);
            builder.CloseElement();
            builder.CloseElement();
        }

        builder.OpenElement(8, "div");
        builder.AddAttribute(9, "class", "border-t border-gray-200 px-1 py-2 sm:px-2");
        builder.OpenElement(10, "dl");
        builder.AddAttribute(11, "class", "flex");

        // Cascading the instance lets child components take a LegendaryContainer cascading
        // parameter and reach its public methods.
        builder.OpenComponent<CascadingValue<LegendaryContainer>>(12);
        builder.AddComponentParameter(13, "Value", this);
        builder.AddComponentParameter(14, "ChildContent", (RenderFragment)RenderPanels);
        builder.CloseComponent();

        builder.CloseElement();
        builder.CloseElement();
        builder.CloseElement();
    }

    private void RenderPanels(RenderTreeBuilder builder)
    {
        // With _leftHidden false this yields "... sm:block", showing the left panel; with true it
        // adds "hidden", which sm:block overrides on wider screens.
        var leftClass = "min-w-[360px] max-w-[414] " + (_leftHidden ? "hidden" : "") + " sm:block";
        builder.OpenElement(15, "div");
        builder.AddAttribute(16, "class", leftClass);
        builder.AddContent(17, BuildContent);
        builder.CloseElement();
        builder.AddMarkupContent(18, "\r\n                ");

        builder.OpenElement(19, "div");
        builder.AddAttribute(20, "class", "sm:hidden");
        builder.OpenComponent<TmButton>(21);
        builder.AddComponentParameter(22, "Type", Common.Button.Type.Button);
        // Created with this as receiver, so Blazor re-renders the container after ToggleHidden
        // runs, even though ToggleHidden does not call StateHasChanged.
        builder.AddComponentParameter(23, "OnClick", EventCallback.Factory.Create<MouseEventArgs>(this, ToggleHidden));
        builder.AddComponentParameter(24, "ChildContent", (RenderFragment)(toggle => toggle.AddContent(25, _leftHidden ? ">>" : "<<")));
        builder.CloseComponent();
        builder.CloseElement();
        builder.AddMarkupContent(26, "\r\n                ");

        // The inverse of the left class: hidden while the left panel shows on narrow screens,
        // visible once it is hidden.
        var rightClass = (_leftHidden ? "" : "hidden") + " grow overflow-y-auto p-2 sm:p4 lg:p6 sm:block";
        builder.OpenElement(27, "div");
        builder.AddAttribute(28, "class", rightClass);
        builder.AddAttribute(29, "style", "height: calc(100vh - 8rem);");
        builder.AddContent(30, GameContent);
        builder.CloseElement();
    }

    protected override async Task OnInitializedAsync()
    {
        await base.OnInitializedAsync();
    }
    
    
    public void ToggleHidden()
    {
        _leftHidden = !_leftHidden;
    }

    public void HideLeft()
    {
        // Unlike ToggleHidden, this does not run through an EventCallback, so it requests the
        // re-render itself.
        _leftHidden = true;
        StateHasChanged();
    }

    /// <summary>
    /// Like HideLeft, this calls StateHasChanged for descendants.
    /// </summary>
    public void HideRight()
    { 
        // Clearing the flag shows the left panel and hides the right one below the sm breakpoint.
        _leftHidden = false;
        StateHasChanged();
    }
}
