/*
 * Describes the board chosen for a game: its name, source set and two flags.
 */
using Microsoft.EntityFrameworkCore;

namespace LegendaryRandomizer.Service.Models;

public class GameBoard
{
    public string Name { get; set; }
    public SetDetails Expansion { get; set; }
    public bool Lair { get; set; }
    public bool Helicarrier { get; set; }
}
