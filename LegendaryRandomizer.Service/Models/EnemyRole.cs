using Microsoft.EntityFrameworkCore;

namespace LegendaryRandomizer.Service.Models;

/// <summary>
/// Same shape as AlienBoss. It picks the role the queen plays, and the flags force the queen or
/// David as the only option.
/// </summary>
public class EnemyRole
{
    public string? Name { get; set; }
    public SetDetails? Expansion { get; set; }
    public bool Queen { get; set; } // To make the queen the only option
    public bool David { get; set; } // To make the David the only option
}
