// Stand-in for Telerik UI for Blazor: reports whether a CSS media query matches. After its first
// render it asks wwwroot/telerik-blazor.js to watch window.matchMedia(Media), which calls back now
// and on every change; each answer is raised through OnChange. It renders nothing.
using Microsoft.AspNetCore.Components;
using Microsoft.AspNetCore.Components.Rendering;
using Microsoft.JSInterop;

namespace Telerik.Blazor.Components;

public class TelerikMediaQuery : ComponentBase, IAsyncDisposable
{
    private DotNetObjectReference<TelerikMediaQuery>? _self;
    private int _watchId;

    [Inject]
    private IJSRuntime JS { get; set; } = default!;

    [Parameter]
    public string? Media { get; set; }

    [Parameter]
    public EventCallback<bool> OnChange { get; set; }

    protected override void BuildRenderTree(RenderTreeBuilder builder)
    {
    }

    protected override async Task OnAfterRenderAsync(bool firstRender)
    {
        if (!firstRender || string.IsNullOrWhiteSpace(Media))
        {
            return;
        }

        _self = DotNetObjectReference.Create(this);
        _watchId = await JS.InvokeAsync<int>("telerikBlazorStandIn.watchMedia", Media, _self);
    }

    /// <summary>
    /// Called from the script with whether the media query matches.
    /// </summary>
    [JSInvokable]
    public Task OnMediaChanged(bool matches) => InvokeAsync(() => OnChange.InvokeAsync(matches));

    public async ValueTask DisposeAsync()
    {
        if (_watchId != 0)
        {
            try
            {
                await JS.InvokeVoidAsync("telerikBlazorStandIn.unwatchMedia", _watchId);
            }
            catch (JSDisconnectedException)
            {
                // The page is gone, and its listeners with it.
            }
        }

        _self?.Dispose();
    }
}
