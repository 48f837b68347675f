// Stand-in for Telerik UI for Blazor: the root component placed around the app's layout. It cascades
// a DialogFactory to everything inside it and renders that factory's alert and confirm dialogs.
using Microsoft.AspNetCore.Components;
using Microsoft.AspNetCore.Components.Rendering;
using Microsoft.AspNetCore.Components.Web;
using Telerik.Blazor.Components.Common;

namespace Telerik.Blazor.Components;

public class TelerikRootComponent : ComponentBase
{
    private readonly DialogFactory _dialogs = new();

    [Parameter]
    public RenderFragment? ChildContent { get; set; }

    protected override void BuildRenderTree(RenderTreeBuilder builder)
    {
        // No wrapper element, so the app's layout is as if the root were not there.
        builder.OpenComponent<CascadingValue<DialogFactory>>(0);
        builder.AddComponentParameter(1, "Value", _dialogs);
        builder.AddComponentParameter(2, "IsFixed", true);
        builder.AddComponentParameter(3, "ChildContent", ChildContent);
        builder.CloseComponent();
        // The outlet re-renders by itself when a dialog opens or closes, so the app content above
        // is not re-rendered for that.
        builder.OpenComponent<DialogOutlet>(4);
        builder.AddComponentParameter(5, "Factory", _dialogs);
        builder.CloseComponent();
    }
}

/// <summary>
/// Shows the DialogFactory's current dialog: its title, its text, OK, and Cancel for a confirm.
/// </summary>
internal sealed class DialogOutlet : ComponentBase, IDisposable
{
    private DialogFactory? _subscribed;

    [Parameter]
    public DialogFactory Factory { get; set; } = default!;

    protected override void OnParametersSet()
    {
        if (!ReferenceEquals(_subscribed, Factory))
        {
            Dispose();
            _subscribed = Factory;
            _subscribed.Changed += OnChanged;
        }
    }

    protected override void BuildRenderTree(RenderTreeBuilder builder)
    {
        var dialog = Factory.Current;
        if (dialog is null)
        {
            return;
        }

        RenderFragment actions = buttons =>
        {
            buttons.OpenElement(0, "button");
            buttons.AddAttribute(1, "type", "button");
            buttons.AddAttribute(2, "class", "k-button k-button-solid-primary");
            buttons.AddAttribute(3, "onclick", EventCallback.Factory.Create<MouseEventArgs>(this, () => Factory.Answer(dialog, true)));
            buttons.AddContent(4, "OK");
            buttons.CloseElement();
            if (dialog.IsConfirm)
            {
                buttons.OpenElement(5, "button");
                buttons.AddAttribute(6, "type", "button");
                buttons.AddAttribute(7, "class", "k-button");
                buttons.AddAttribute(8, "onclick", EventCallback.Factory.Create<MouseEventArgs>(this, () => Factory.Answer(dialog, false)));
                buttons.AddContent(9, "Cancel");
                buttons.CloseElement();
            }
        };

        // Above any TelerikDialog, since a confirm is often raised from inside one.
        ModalMarkup.Render(builder, title => title.AddContent(0, dialog.Title), text => text.AddContent(0, dialog.Text),
            actions, onOverlayClick: null, onClose: null, zIndex: 10100);
    }

    public void Dispose()
    {
        if (_subscribed is not null)
        {
            _subscribed.Changed -= OnChanged;
            _subscribed = null;
        }
    }

    private void OnChanged() => _ = InvokeAsync(StateHasChanged);
}
