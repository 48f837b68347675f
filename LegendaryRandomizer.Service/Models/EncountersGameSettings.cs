using LegendaryRandomizer.Service.Data.Entities;

namespace LegendaryRandomizer.Service.Models;

/// <summary>
/// User choices for building an Encounters game. Every transmogrifier slot is optional, and null
/// means no override.
/// </summary>
public class EncountersGameSettings
{
    public bool HiddenAgendas { get; set; }
    public bool OneRipley { get; set; }
    public bool PlayerAliens { get; set; }
    public int Players { get; set; }
    /// <summary>
    /// Free-text mode names; the values must match the strings the generator compares against.
    /// </summary>
    public string SideSetting { get; set; } // All Allies, Player choice, Alien Others, All Aliens
    public string QueenMotherMode { get; set; } // Both Karn and Family, Random Choice (non Karn)
    public bool PredatorPlayers { get; set; } // Allow Predator character(s) as a Hero
    public bool QueenMotherPlayer { get; set; } // Allow the Queen Mother as a player
    public TransmogrifierItem? TransmogrifiedLocation { get; set; } // Optional Transmagrified Setting/Ship/Vessel
    /// <summary>
    /// The reversed numbering matches EncountersGame: Objective1 is the third objective.
    /// </summary>
    public TransmogrifierItem? TransmogrifiedObjective1 { get; set; } // Optional Transmagrified Third Objective
    public TransmogrifierItem? TransmogrifiedObjective2 { get; set; } // Optional Transmagrified Second Objective
    public TransmogrifierItem? TransmogrifiedObjective3 { get; set; } // Optional Transmagrified First Objective
    public TransmogrifierItem? TransmogrifiedCharacter1 { get; set; } // Optional Transmagrified first option for characters
    public TransmogrifierItem? TransmogrifiedCharacter2 { get; set; } // Optional Transmagrified second option for characters
    public TransmogrifierItem? TransmogrifiedCharacter3 { get; set; } // Optional Transmagrified third option for characters
    public TransmogrifierItem? TransmogrifiedCharacter4 { get; set; } // Optional Transmagrified fourth option for characters
    public TransmogrifierItem? TransmogrifiedPredator1 { get; set; } // Optional Transmagrified first option for Predator characters 
    public TransmogrifierItem? TransmogrifiedPredator2 { get; set; } // Optional Transmagrified second option for Predator characters
    public TransmogrifierItem? TransmogrifiedPredator3 { get; set; } // Optional Transmagrified third option for Predator characters
    public TransmogrifierItem? TransmogrifiedPredator4 { get; set; } // Optional Transmagrified fourth option for Predator characters
    /// <summary>
    /// The three Exclude lists are not created in the constructor, so they stay null until a caller
    /// assigns them.
    /// </summary>
    public List<string> ExcludeLocation { get; set; }
    public List<string> ExcludeObjectives { get; set; }
    public List<string> ExcludeCharacters { get; set; }
    public List<Hero> CrossoverHeroes { get; set; } // Crossover heroes to replace given Expansion
    public List<Hero> CustomHeroes { get; set; } // Custom heroes to replace given Expansion
    public List<string> AvailableSets { get; set; } // The list of sets to pick a game from

    /// <summary>
    /// Only the crossover, custom and set lists start empty here.
    /// </summary>
    public EncountersGameSettings()
    {
        CrossoverHeroes = new List<Hero>();
        CustomHeroes = new List<Hero>();
        AvailableSets = new List<string>();
    }
}
