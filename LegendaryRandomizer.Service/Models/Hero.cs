/*
 * Describes one hero: its name, source set, class flags, up to two teams, gender flags and flags
 * marking membership in particular hero groups.
 */
using Microsoft.EntityFrameworkCore;

namespace LegendaryRandomizer.Service.Models;

public class Hero
{
    public string Name { get; set; }
    public bool Ally { get; set; }
    public SetDetails Expansion { get; set; }
    public bool StrengthHero { get; set; }
    public bool TechHero { get; set; }
    public bool InstinctHero { get; set; }
    public bool CovertHero { get; set; }
    public bool RangedHero { get; set; }
    public TeamDetails Team { get; set; }
    public TeamDetails TeamSecond { get; set; }
    public bool Female { get; set; }
    public bool Male { get; set; }
    public bool Other { get; set; }
    public bool Ripley { get; set; }
    public bool Hulk { get; set; }
    public bool Wolverine { get; set; }
    public bool Predator { get; set; }
    public bool JeanGrey { get; set; }
    public bool JamesBond { get; set; }
    public bool NovaHero { get; set; }
    public bool BladeHero { get; set; }
    public bool CanBeDamned { get; set; }
    public bool SizeChanging { get; set; }
    public string RemoveSetOf { get; set; }
    public bool Phase1Alternate { get; set; }

    /// <summary>
    /// TeamSecond starts as LegendaryTeam.None instead of null, so a hero with one team needs no
    /// null check on it. Team has no default and stays null until set.
    /// </summary>
    public Hero()
    {
        TeamSecond = LegendaryTeam.None;
    }
}
