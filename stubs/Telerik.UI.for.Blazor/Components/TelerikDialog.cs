// Stand-in for Telerik UI for Blazor: a modal dialog shown while Visible is true, with a title, the
// given content, an optional close button and an optional close-on-overlay-click. Closing reports
// false through VisibleChanged; the parent decides whether it goes away.
using Microsoft.AspNetCore.Components;
using Microsoft.AspNetCore.Components.Rendering;
using Microsoft.AspNetCore.Components.Web;
using Telerik.Blazor.Components.Common;

namespace Telerik.Blazor.Components;

public class TelerikDialog : ComponentBase
{
    [Parameter]
    public bool Visible { get; set; }

    [Parameter]
    public EventCallback<bool> VisibleChanged { get; set; }

    [Parameter]
    public bool ShowCloseButton { get; set; } = true;

    [Parameter]
    public bool CloseOnOverlayClick { get; set; }

    [Parameter]
    public RenderFragment? DialogTitle { get; set; }

    [Parameter]
    public RenderFragment? DialogContent { get; set; }

    protected override void BuildRenderTree(RenderTreeBuilder builder)
    {
        if (!Visible)
        {
            return;
        }

        var close = EventCallback.Factory.Create<MouseEventArgs>(this, CloseAsync);
        ModalMarkup.Render(builder, DialogTitle, DialogContent, actions: null,
            onOverlayClick: CloseOnOverlayClick ? close : null,
            onClose: ShowCloseButton ? close : null,
            zIndex: 10000);
    }

    private Task CloseAsync() => VisibleChanged.InvokeAsync(false);
}
