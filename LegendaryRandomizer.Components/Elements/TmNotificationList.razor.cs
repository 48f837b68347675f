using LegendaryRandomizer.Components.Common;
using Microsoft.AspNetCore.Components;
using Microsoft.AspNetCore.Components.Rendering;

namespace LegendaryRandomizer.Components.Elements;

/// <summary>
/// Lists each error, then each warning, as a badge of its kind. Nothing renders when both lists
/// are empty or null.
/// </summary>
public class TmNotificationList : ComponentBase
{
    [Parameter]
    public List<string>? Errors { get; set; }

    [Parameter]
    public List<string>? Warnings { get; set; }

    protected override void BuildRenderTree(RenderTreeBuilder builder)
    {
        var messages = (Errors ?? []).Select(e => (Text: e, Type: BadgeType.Error))
            .Concat((Warnings ?? []).Select(w => (Text: w, Type: BadgeType.Warning)));
        foreach (var message in messages)
        {
            builder.OpenElement(0, "div");
            builder.AddAttribute(1, "class", "my-1 px-2 py-1 rounded-lg " + (message.Type == BadgeType.Error ? "bg-red-200 text-red-900" : "bg-yellow-200 text-yellow-900"));
            builder.AddAttribute(2, "role", message.Type == BadgeType.Error ? "alert" : "status");
            builder.AddContent(3, message.Text);
            builder.CloseElement();
        }
    }
}
