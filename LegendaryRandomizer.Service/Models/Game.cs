/*
 * Holds one generated Legendary setup: the mastermind picks, scheme, hero, villain and mastermind
 * decks, special setup notes, board, and any errors or warnings raised while building it. The
 * constructor creates the three decks and the list members, so callers can add to them at once.
 * MasterMind, the extra mastermind slots, EnforcerDeck and Board start null until they are
 * assigned.
 */
using LegendaryRandomizer.Service.Domain.Schemes;

namespace LegendaryRandomizer.Service.Models;

public class Game
{
    public string ChallengeMode { get; set; }
    public string? MastermindDifficulty { get; set; }
    public int NumberHeroes { get; set; }
    public bool PlayableMastermind { get; set; }
    public bool AdvancedSolo { get; set; }
    public bool WhatIfSetup { get; set; }
    public MasterMind MasterMind { get; set; }
    public bool EpicMastermind { get; set; }
    public MasterMind SecondMasterMind { get; set; }
    public MasterMind ThirdMasterMind { get; set; }
    public MasterMind FourthMasterMind { get; set; }
    public string? SchemeName { get; set; }
    public SetDetails? SchemeExpansion { get; set; }
    public bool IsPlot { get; set; }
    public bool IsVeiledScheme { get; set; }
    public string? UnveiledSchemeName { get; set; }
    public SetDetails? UnveiledSchemeExpansion { get; set; }
    public HeroDeck heroDeck { get; set; }
    public MastermindDeck mastermindDeck { get; set; }
    public List<string> SpecialSetup { get; set; }
    public VillainDeck villainDeck { get; set; }
    public List<MasterMind> IdentityDeck { get; set; }
    public List<string> Errors { get; set; }
    public List<string> Warnings { get; set; }
    public int HenchmenLimit { get; set; }
    public VillainGroup? EnforcerDeck { get; set; }
    public GameBoard Board { get; set; }

    /// <summary>
    /// Only the decks, SpecialSetup, Errors, Warnings and IdentityDeck are created here, so reading
    /// a mastermind slot or Board before it is set gives null.
    /// </summary>
    public Game()
    {
        villainDeck = new VillainDeck();
        heroDeck = new HeroDeck();
        mastermindDeck = new MastermindDeck();
        SpecialSetup = new List<string>();
        Errors = new List<string>();
        Warnings = new List<string>();
        IdentityDeck = new List<MasterMind>();
    }
}
