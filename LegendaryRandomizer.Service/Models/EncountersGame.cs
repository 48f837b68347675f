using Rapier.Helpers;

namespace LegendaryRandomizer.Service.Models;


/// <summary>
/// The generated Encounters setup. Problems found while building it go into Errors and Warnings
/// rather than being thrown.
/// </summary>
public class EncountersGame
{
    public List<string> Errors { get; set; }
    public List<string> Warnings { get; set; }
    public int Players { get; set; }
    public bool PredatorPlayers { get; set; } // Allow Predator character(s) as a Hero
    public bool QueenMotherPlayer { get; set; } // Allow the Queen Mother as a player
    /// <summary>
    /// AlienQueen, QueenRole, Location and the three objectives start as null and are filled in by
    /// the generator.
    /// </summary>
    public AlienBoss AlienQueen { get; set; } // The Alien Queen to use
    public EnemyRole QueenRole { get; set; } // The role the queen will play
    public List<NestGroup> NestGroups { get; set; } // Groups of henchmen with nest specific scheme twist and Master Strike actions
    public List<PlayerRole> Avatars { get; set; } // The role the players have, if Alien Queen has two players
    public Location Location { get; set; } // The game location, either a Setting, Ship, Vessel or Ziggurat
    /// <summary>
    /// The numbering runs backwards: Objective1 is the last objective played and Objective3 the
    /// first.
    /// </summary>
    public Objective Objective1 { get; set; } // The Third objective the players must fullfill
    public Objective Objective2 { get; set; } // The Second objective the players must fullfill
    public Objective Objective3 { get; set; } // The First objective the players must fullfill
    public List<Hero> Characters { get; set; } // The character options for the players to choose from
    public bool HiddenAgendas { get; set; }
    public int TotalDrones { get; set; }
    public int CardPerObjective { get; set; }
    /// <summary>
    /// Card counts per objective, kept apart from the Objective fields, with the same reversed
    /// numbering.
    /// </summary>
    public int Objective1Cards { get; set; }
    public int Objective2Cards { get; set; }
    public int Objective3Cards { get; set; }
    public int SecretsRevealed { get; set; }

    /// <summary>
    /// Only the lists are created here, so callers can add to them without a null check.
    /// </summary>
    public EncountersGame()
    {
        Errors = new List<string>();
        Warnings = new List<string>();
        Avatars = new List<PlayerRole>();
        Characters = new List<Hero>();
        NestGroups = new List<NestGroup>();
    }
}
