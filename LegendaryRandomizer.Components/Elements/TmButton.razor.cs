/*
 * Renders a button whose HTML type, spacing, font size, theme class and title are worked out once
 * in OnInitializedAsync and kept in private fields that BuildRenderTree reads. Because that
 * mapping only runs at initialization, later parent changes to Type, Size, Color, Secondary or
 * Title leave the cached fields as they were. A click first awaits OnClick and then runs Command
 * when it can execute.
 */
using Microsoft.AspNetCore.Components;
using Microsoft.AspNetCore.Components.Rendering;
using Microsoft.AspNetCore.Components.Web;
using LegendaryRandomizer.Components.Common;
using System.Windows.Input;

namespace LegendaryRandomizer.Components.Elements;

public class TmButton : ComponentBase
{
    /// <summary>
    /// Backing values used in the markup; they start as a plain white button with no size classes.
    /// </summary>
    private string _type = "button";

    private string _size = Button.Size.Normal;
    private string _fontSize = string.Empty;
    private string _spacing = string.Empty;
    private string _title = string.Empty;
    private string _color = "white";
    private string _buttonTheme = string.Empty;

    [Parameter]
    public EventCallback<MouseEventArgs> OnClick { get; set; }

    [Parameter]
    public ICommand Command { get; set; }

    [Parameter]
    public object CommandParameter { get; set; }

    [Parameter]
    public string Name { get; set; }

    [Parameter]
    public bool Disabled { get; set; }

    [Parameter]
    public Button.Type Type { get; set; }

    [Parameter]
    public string Color { get; set; }

    [Parameter]
    public bool Secondary { get; set; }

    [Parameter]
    public string Size { get; set; }

    [Parameter]
    public string Title { get; set; }

    [Parameter]
    public RenderFragment? ChildContent { get; set; }

    protected override void BuildRenderTree(RenderTreeBuilder builder)
    {
        builder.OpenElement(0, "button");
        builder.AddAttribute(1, "type", _type);
        // The classes are joined with spaces: Color "Red" with Size Small and Secondary false
        // gives "btn-red px-3 py-2 text-sm leading-4" before the disabled styles. A Normal size
        // leaves both size parts empty.
        builder.AddAttribute(2, "class", _buttonTheme + " " + _spacing + " " + _fontSize + " disabled:opacity-75 disabled:pointer-events-none");
        builder.AddAttribute(3, "Title", _title);
        builder.AddAttribute(4, "onclick", EventCallback.Factory.Create<MouseEventArgs>(this, OnClickHandler));
        builder.AddAttribute(5, "disabled", Disabled);
        builder.AddContent(6, ChildContent);
        builder.CloseElement();
    }

    protected override async Task OnInitializedAsync()
    {
        // Set the Type of Button
        switch (Type)
        {
            case Common.Button.Type.Button:
                _type = "button";
                break;
            case Common.Button.Type.Submit:
                _type = "submit";
                break;
            case Common.Button.Type.Reset:
                _type = "reset";
                break;

            // An enum value outside the three named cases still renders as a plain button.
            default:
                _type = "button";
                break;
        }

        // Calculate the Size
        if (!string.IsNullOrEmpty(Size))
        {
            _size = Size;
        }
        else
        {
            _size = Common.Button.Size.Normal;
        }

        // Calculate Size
        if (!_size.Equals(Button.Size.Normal))
        {
            if (_size.Equals(Button.Size.Small))
            {
                _spacing = "px-3 py-2";
                _fontSize = "text-sm leading-4";
            }
            else if (_size.Equals(Button.Size.ExtraSmall))
            {
                _spacing = "px-2.5 py-1.5";
                _fontSize = "text-xs leading-4";
            }
            else if (_size.Equals(Button.Size.Large))
            {
                _spacing = "px-6 py-3";
                _fontSize = "text-base leading-6";
            }
        }

        // Let's handle some colours - if no colour is passed use default
        if (!string.IsNullOrEmpty(Color))
        {
            // Lowercasing lets "Blue" and "blue" both map to btn-blue.
            _color = Color.ToLower();
        }
        else
        {
            _color = "white";
        }

        // Set base Style
        if (Secondary)
        {
            _buttonTheme = $"btn-secondary-{_color}";
        }
        else
        {
            _buttonTheme = $"btn-{_color}";
        }

        // Set Title
        if(!string.IsNullOrEmpty(Title))
        {
            _title = Title;
        }
    }

    /// <summary>
    /// An EventCallback with no handler attached completes without doing anything, so the awaited
    /// call is harmless when OnClick is unset.
    /// </summary>
    protected async Task OnClickHandler(MouseEventArgs ev)
    {
        // Do we have an EventCallback?
        await OnClick.InvokeAsync(ev);

        // Do we have a Command?
        if (Command?.CanExecute(CommandParameter) ?? false)
        {
            Command.Execute(CommandParameter);
        }
    }
}
