/*
 * Renders one card as a fixed-width bordered flex row: an optional attack value and icon image on
 * the left, then a column with the name, either a row of class icons or a card-count suffix,
 * optional extra text, and a footer naming the set. The set's DisplayClass styles both the side
 * cells and the footer, so a card's colours follow its set. BuildRenderTree builds everything by
 * hand, and ClassIcon supplies raw HTML strings for the class images.
 */
using LegendaryRandomizer.Service.Models;
using Microsoft.AspNetCore.Components;
using Microsoft.AspNetCore.Components.Rendering;

namespace LegendaryRandomizer.Components.Elements;

public class LegendaryCard : ComponentBase
{
    /// <summary>
    /// Static-asset path of the Razor class library; Icon and the class-image file names are
    /// appended to it, so "x.png" becomes "_content/LegendaryRandomizer.Components/images/x.png".
    /// </summary>
    private const string ImagePath = "_content/LegendaryRandomizer.Components/images/";

    [Parameter]
    public string? Attack { get; set; } = null;
    
    [Parameter]
    public RenderFragment? LeftContent { get; set; }
    
    [Parameter]
    public string? Name { get; set; }
    
    [Parameter]
    public string? ExtraText { get; set; } = null;
    
    [Parameter]
    public string? Icon { get; set; }
    
    [Parameter]
    public bool Covert { get; set; }
    [Parameter]
    public bool Instinct { get; set; }
    [Parameter]
    public bool Ranged { get; set; }
    [Parameter]
    public bool Strength { get; set; }
    [Parameter]
    public bool Tech { get; set; }
    
    /// <summary>
    /// Defaults to a new SetDetails so DisplayClass and Name can be read without a null check when
    /// no set is passed.
    /// </summary>
    [Parameter]
    public SetDetails Set { get; set; } = new SetDetails();
    
    /// <summary>
    /// Only values above zero add a count suffix, and only in the branch where no class flag is
    /// set.
    /// </summary>
    [Parameter]
    public int Limit { get; set; } = 0;

    protected override void BuildRenderTree(RenderTreeBuilder builder)
    {
        // Shared by the attack and icon cells so both take the set's styling.
        var sideClass = "flex-initial px-2 py-1.5 margin-y-auto text-2xl " + Set.DisplayClass;

        // Every builder call has its own fixed sequence number, including those inside the if
        // blocks, so Blazor's diff can match elements across renders when optional parts appear or
        // vanish.
        builder.OpenElement(0, "div");
        builder.AddAttribute(1, "class", "w-80 rounded-lg border border-black flex");

        if (!string.IsNullOrEmpty(Attack))
        {
            builder.OpenElement(2, "div");
            builder.AddAttribute(3, "class", sideClass);
            builder.AddContent(4, Attack);
            builder.CloseElement();
        }

        if (!string.IsNullOrEmpty(Icon))
        {
            builder.OpenElement(5, "div");
            builder.AddAttribute(6, "class", sideClass);
            builder.OpenElement(7, "img");
            builder.AddAttribute(8, "src", ImagePath + Icon);
            builder.CloseElement();
            builder.CloseElement();
        }

        builder.OpenElement(9, "div");
        builder.AddAttribute(10, "class", "grow flex flex-col");

        // Any class flag switches to a two-row layout with the name above the icons; with none set
        // the name sits alone and may carry the limit suffix.
        if (Covert || Instinct || Ranged || Strength || Tech)
        {
            builder.OpenElement(11, "div");
            builder.AddAttribute(12, "class", "grow w-full flex flex-col");
            builder.OpenElement(13, "div");
            builder.AddAttribute(14, "class", "grow pl-2 text-xl leading-6");
            builder.AddContent(15, Name);
            builder.CloseElement();
            builder.AddMarkupContent(16, "\r\n                ");
            builder.OpenElement(17, "div");
            builder.AddAttribute(18, "class", "pl-2");
            // Icons are added in the fixed order covert, instinct, ranged, strength, tech, one per
            // flag that is set, as unescaped markup.
            if (Covert)
            {
                builder.AddMarkupContent(19, ClassIcon("covert.png"));
            }
            if (Instinct)
            {
                builder.AddMarkupContent(20, ClassIcon("instinct.png"));
            }
            if (Ranged)
            {
                builder.AddMarkupContent(21, ClassIcon("ranged.png"));
            }
            if (Strength)
            {
                builder.AddMarkupContent(22, ClassIcon("strength.png"));
            }
            if (Tech)
            {
                builder.AddMarkupContent(23, ClassIcon("tech.png"));
            }
            builder.CloseElement();
            builder.CloseElement();
        }
        else
        {
            builder.OpenElement(24, "div");
            builder.AddAttribute(25, "class", "grow w-full pl-2 text-xl");
            builder.AddContent(26, Name);
            builder.AddContent(27, " ");
            // With Limit 3 the text is the name, a space, then " (3 Card(s))", so two spaces
            // separate them; with 0 or less an empty string is added.
            builder.AddContent(28, Limit > 0 ? $" ({Limit} Card(s))" : "");
            builder.CloseElement();
        }

        if (!string.IsNullOrEmpty(ExtraText))
        {
            builder.OpenElement(29, "div");
            builder.AddAttribute(30, "class", "grow w-full pl-2 text-xs text-right");
            builder.AddContent(31, ExtraText);
            builder.CloseElement();
        }

        // The footer always renders, showing Set.Name in the set's colours.
        builder.OpenElement(32, "div");
        builder.AddAttribute(33, "class", "flex-initial pl-2 w-full text-xs " + Set.DisplayClass);
        builder.AddContent(34, Set.Name);
        builder.CloseElement();

        // Closes the inner column, then the outer row opened first.
        builder.CloseElement();
        builder.CloseElement();
    }

    /// <summary>
    /// Builds raw markup rather than escaped text, so fileName goes into the src attribute as
    /// given; only the fixed file names above are passed in.
    /// </summary>
    private static string ClassIcon(string fileName) =>
        $"<div class=\"inline-block\"><img src=\"{ImagePath}{fileName}\"></div>";
}
