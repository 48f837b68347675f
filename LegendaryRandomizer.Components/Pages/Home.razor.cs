/*
 * Shows fixed welcome text at the root route and, during initialisation, asks the setting
 * repository for the local user's settings; if that call throws, the exception message appears in
 * an error line above the welcome text.
 */
using LegendaryRandomizer.Service.Data.Repositories;
using Microsoft.AspNetCore.Components;
using Microsoft.AspNetCore.Components.Rendering;

namespace LegendaryRandomizer.Components.Pages;

[Route("/")]
public class Home : ComponentBase
{
    /// <summary>
    /// Inserted with AddMarkupContent, so its tags and the &amp;trade; entity are rendered as HTML
    /// rather than shown as text.
    /// </summary>
    private const string WelcomeMarkup =
        "<div class=\"m-6 max-w-md\"><h2>Wheel of Fate</h2>\r\n    <h3>A Legendary&trade; Randomizer</h3>\r\n\r\n" +
        "    <p class=\"mt-4\">Welcome to the new and improved Wheel of Fate.  There have been several updates to the experience, and more to come.</p>\r\n" +
        "    <p class=\"mt-4\">But first to jump right in choose a menu item from either the left or hamburger menu above.</p>\r\n\r\n" +
        "    <p class=\"mt-4\">The Wheel of Fate is now fully free and you will have everything unlocked.  I will be accepting tips in the way of \"Buy Me a Whiskey\" which you will see as a menu option in the near future.</p>\r\n\r\n" +
        "    <p class=\"mt-4\">As part of the update a major overhaul had to be done to Custom Cards.  Depending on your platform, you may, or may not, have your past custom cards available.  For those that lost their, I am sorry - the old library offered limited support for conversion.  But in the near future I will be implementing a sync'ing feature so you can sync your changes to your account.  This will allow you to share your settings across devices, rather than the current limit of only being available on a single device.</p>\r\n" +
        "    <p class=\"mt-4\">More changes are planned, and I am excited to bring them to you.  For now, enjoy!</p></div>";

    [Inject] private LegendarySettingRepository _settingRepostiory { get; set; } = default!;

    
    /// <summary>
    /// Stays null unless the settings lookup throws; BuildRenderTree checks it before writing
    /// anything else.
    /// </summary>
    private string? _errorMessage { get; set; }

    protected override void BuildRenderTree(RenderTreeBuilder builder)
    {
        // The error line comes first so it sits above the welcome text.
        if (!string.IsNullOrEmpty(_errorMessage))
        {
            builder.OpenElement(0, "div");
            builder.AddContent(1, "Error: ");
            builder.AddContent(2, _errorMessage);
            builder.CloseElement();
        }

        builder.AddMarkupContent(3, WelcomeMarkup);
    }
    
    protected override async Task OnInitializedAsync()
    {
        try
        {
            await _settingRepostiory.GetByUser("Local Unknown User");
        }
        catch (Exception e)
        {
             // Any exception is caught so the page still renders; Blazor renders again once this
             // method completes, and that render shows the error line.
             _errorMessage = e.Message;
        }
    }
}
