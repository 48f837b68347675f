using Microsoft.EntityFrameworkCore;

namespace LegendaryRandomizer.Service.Models;

/// <summary>
/// One boss choice for an Encounters game; the Queen and David flags narrow the choice to that
/// single boss.
/// </summary>
public class AlienBoss
{
    public string? Name { get; set; }
    public SetDetails? Expansion { get; set; }
    public bool Queen { get; set; } // To make the queen the only option
    /// <summary>
    /// When both flags are false, nothing narrows the choice.
    /// </summary>
    public bool David { get; set; } // To make the David the only option
}
