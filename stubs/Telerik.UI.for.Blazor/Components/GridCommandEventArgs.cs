// Stand-in for Telerik UI for Blazor: what a grid command button passes to its handlers.
namespace Telerik.Blazor.Components;

public class GridCommandEventArgs : EventArgs
{
    /// <summary>
    /// The row the button belongs to, or null for a button in the grid's toolbar.
    /// </summary>
    public object? Item { get; set; }
}
