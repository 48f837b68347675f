// Stand-in for Telerik UI for Blazor: the modal window markup shared by TelerikDialog and the
// alert/confirm dialogs of TelerikRootComponent (an overlay over the page and a centred window).
using Microsoft.AspNetCore.Components;
using Microsoft.AspNetCore.Components.Rendering;
using Microsoft.AspNetCore.Components.Web;

namespace Telerik.Blazor.Components.Common;

internal static class ModalMarkup
{
    /// <summary>
    /// Renders the modal. onOverlayClick and onClose are left out when null; onClose adds a close
    /// button (×) to the title bar.
    /// </summary>
    public static void Render(RenderTreeBuilder builder, RenderFragment? title, RenderFragment? content,
        RenderFragment? actions, EventCallback<MouseEventArgs>? onOverlayClick, EventCallback<MouseEventArgs>? onClose,
        int zIndex)
    {
        builder.OpenElement(0, "div");
        builder.AddAttribute(1, "class", "k-dialog-wrapper");
        builder.AddAttribute(2, "style", $"position:fixed;inset:0;z-index:{zIndex};display:flex;align-items:center;justify-content:center;");

        // The overlay is a sibling of the window, so clicks inside the window never reach it.
        builder.OpenElement(3, "div");
        builder.AddAttribute(4, "class", "k-overlay");
        builder.AddAttribute(5, "style", "position:absolute;inset:0;background:rgba(0,0,0,0.5);");
        if (onOverlayClick is { } overlayClick)
        {
            builder.AddAttribute(6, "onclick", overlayClick);
        }
        builder.CloseElement();

        builder.OpenElement(7, "div");
        builder.AddAttribute(8, "class", "k-window k-dialog");
        builder.AddAttribute(9, "role", "dialog");
        builder.AddAttribute(10, "aria-modal", "true");
        builder.AddAttribute(11, "style", "position:relative;background:#fff;color:#000;max-width:95vw;max-height:95vh;overflow:auto;border-radius:4px;");

        builder.OpenElement(12, "div");
        builder.AddAttribute(13, "class", "k-window-titlebar");
        builder.AddAttribute(14, "style", "display:flex;justify-content:space-between;align-items:center;gap:1rem;padding:0.5rem 1rem;");
        builder.OpenElement(15, "span");
        builder.AddAttribute(16, "class", "k-window-title");
        builder.AddContent(17, title);
        builder.CloseElement();
        if (onClose is { } close)
        {
            builder.OpenElement(18, "button");
            builder.AddAttribute(19, "type", "button");
            builder.AddAttribute(20, "class", "k-window-titlebar-action");
            builder.AddAttribute(21, "aria-label", "Close");
            builder.AddAttribute(22, "onclick", close);
            builder.AddContent(23, "×");
            builder.CloseElement();
        }
        builder.CloseElement();

        builder.OpenElement(24, "div");
        builder.AddAttribute(25, "class", "k-window-content k-dialog-content");
        builder.AddAttribute(26, "style", "padding:0.5rem 1rem;");
        builder.AddContent(27, content);
        builder.CloseElement();

        if (actions is not null)
        {
            builder.OpenElement(28, "div");
            builder.AddAttribute(29, "class", "k-dialog-actions");
            builder.AddAttribute(30, "style", "display:flex;justify-content:flex-end;gap:0.5rem;padding:0.5rem 1rem;");
            builder.AddContent(31, actions);
            builder.CloseElement();
        }

        builder.CloseElement();
        builder.CloseElement();
    }
}
