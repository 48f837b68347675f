/*
 * Carries every option and intermediate count used to generate a Legendary game: player and hero
 * counts, mastermind and scheme choices, transmogrified picks, exclusions, available card pools,
 * required villains or heroes, deck sizes and conversion modes for custom or crossover content.
 * Defaults come from property initializers and the constructor together: three heroes, three
 * allies, Standard difficulty, Normal challenge mode, and "Random"/None transmogrifier items for
 * the scheme and the mastermind. Errors and Warnings collect messages alongside the settings.
 */
using LegendaryRandomizer.Service.Data.Entities;
using LegendaryRandomizer.Service.Domain.Schemes;

namespace LegendaryRandomizer.Service.Models;

public class GameSettings
{
    public List<string> Warnings { get; set; }
    public List<string> Errors { get; set; }
    public bool WhatIfSetup { get; set; }
    /// <summary>
    /// Defaults to 3, and NumberPlayers is computed from it.
    /// </summary>
    public int NumberHeroes { get; set; } = 3;
    public int NumberPastHeroes { get; set; }
    /// <summary>
    /// Derived, not stored: it equals NumberHeroes, plus one when PlayableMastermind is set. For
    /// example, 3 heroes give 4 when PlayableMastermind is true and 3 when it is false.
    /// </summary>
    public int NumberPlayers
    {
        get
        {
            if (!PlayableMastermind)
            {
                return NumberHeroes;
            }

            return NumberHeroes + 1;
        }
        // The setter is empty, so any assignment, including one from a serializer or binder, is
        // discarded, and the value is always recomputed from NumberHeroes and PlayableMastermind.
        set { }
    }
    public bool PlayableMastermind { get; set; }
    public bool PlayableMastermindDeck { get; set; }
    public bool AllyMatchMastermind { get; set; }
    public bool HeroOpposeMastermind { get; set; }
    public int AllyCount { get; set; }
    public bool AdvancedSolo { get; set; }
    public MasterMind MasterMind { get; set; }
    public bool ReplacedMasterminds { get; set; }
    public MasterMind SecondMastermind { get; set; }
    public bool RequireSecondMastermindAlwaysLeads { get; set; }
    public string? SchemeName { get; set; }
    public bool VeiledScheme { get; set; }
    public SetDetails? SchemeExpansion { get; set; }
    public bool IsPlot { get; set; }
    /// <summary>
    /// Starts as an item named "Random" with TransmogrifierType.None rather than null, and
    /// TransmogrifiedMastermind gets the same default.
    /// </summary>
    public TransmogrifierItem? TransmogrifiedScheme { get; set; } = new TransmogrifierItem()
    { Name = "Random", Type = TransmogrifierType.None };
    public TransmogrifierItem? TransmogrifiedMastermind { get; set; } = new TransmogrifierItem()
    { Name = "Random", Type = TransmogrifierType.None };
    /// <summary>
    /// These four lists have no initializer and the constructor leaves them null, so readers must
    /// check for null before enumerating them.
    /// </summary>
    public List<TransmogrifierItem>? TransmogrifiedVillains { get; set; }
    public List<TransmogrifierItem>? TransmogrifiedHenchmen { get; set; }
    public List<TransmogrifierItem>? TransmogrifiedHeroes { get; set; }
    public List<TransmogrifierItem>? TransmogrifiedMastermindDeck { get; set; }
    /// <summary>
    /// Both of these settings default to the string "All".
    /// </summary>
    public string TransmogrifiedVillainsSetting { get; set; } = "All";
    public string TransmogrifiedHenchmenSetting { get; set; } = "All";
    public List<string> AvailableSets { get; set; }
    public bool Phase1Adjustments { get; set; }
    /// <summary>
    /// The exclusion lists are created empty by their initializers, so an exclusion list that is
    /// never set is empty rather than null.
    /// </summary>
    public List<string> ExcludedSchemes { get; set; } = new List<string>();
    public List<string> ExcludedHeroes { get; set; } = new List<string>();
    public List<string> ExcludedMasterMind { get; set; } = new List<string>();
    public List<string> ExcludedVillain { get; set; } = new List<string>();
    public List<string> ExcludedHenchmen { get; set; } = new List<string>();
    public string MastermindDifficulty { get; set; } = "Standard";
    public string ChallengeMode { get; set; } = "Normal";
    /// <summary>
    /// The Available* pools are initialized neither inline nor in the constructor, so they stay
    /// null until the caller fills them.
    /// </summary>
    public List<MasterMind> AvailableMasterMinds { get; set; }
    public List<Hero> AvailableHeroes { get; set; }
    public List<VillainGroup> AvailableVillains { get; set; }
    public List<Scheme> AvailableSchemes { get; set; }
    public List<UnveiledScheme>? AvailableUnveiledSchemes { get; set; }
    public List<string> SpecialSetup { get; set; }
    public List<string>? SpecialVillainDeck { get; set; }
    public List<string> RequiredVillians { get; set; }
    public List<string> RequiredHeroVillians { get; set; }
    public List<string> SchemeVillains { get; set; }
    public bool RequiredHeroVillainJeanGrey { get; set; }
    public bool RequiredHeroVillainBlade { get; set; }
    public bool RequiredHeroVillainDamned { get; set; }
    public bool UseSmugglers { get; set; }
    public TeamDetails RequiredHeroTeam { get; set; }
    public int ExactNamedHulks { get; set; }
    public bool ExactlyOneLivingDead { get; set; }
    public bool MutationDeck { get; set; }
    public bool HulkDeck { get; set; }
    public bool DarkLoyaltyDeck { get; set; }
    public bool AimOrHydraElite { get; set; }
    public bool RequireNovaHero { get; set; }
    public string? SetAsideHeroGroupName { get; set; }
    public string? RequiredSetAsideVillian { get; set; }
    public bool AddSecondMastermind { get; set; }
    public bool AddThirdMastermind { get; set; }
    public bool AddFourthMastermind { get; set; }
    public bool AddEnforcerDeck { get; set; }
    public int VillianGroups { get; set; }
    public int HenchmenGroups { get; set; }
    public int HenchmentLimit { get; set; }
    public string ExtraHenchmenTitle { get; set; }
    public int HenchmenBonusLimit { get; set; }
    public int HeroVillians { get; set; }
    public int MastermindVillains { get; set; }
    public int Bystanders { get; set; }
    public int HeroCount { get; set; }
    public int WeddingHeroCount { get; set; }
    public bool VsTeams { get; set; }
    public bool HouseOfM { get; set; }
    public int HenchmenHeroes { get; set; }
    public int HenchmentHeroesLimit { get; set; }
    public int MasterStrikes { get; set; }
    public int SchemeTwists { get; set; }
    public bool UsingLilithOneTwist { get; set; }
    public bool IgnoreAlwaysLead { get; set; }
    public bool OverrideIgnoreAlwaysLead { get; set; }
    public bool SmartBoardSelect { get; set; }
    public List<string> CrossoverHeroes { get; set; } // Crossover heroes to replace given Expansion
    /// <summary>
    /// CustomHeroes, CustomVillains, CustomMasterminds and CustomSchemes stay null until assigned;
    /// of the crossover and custom lists, only CrossoverHeroes is created by the constructor.
    /// </summary>
    public List<LegendaryHero> CustomHeroes { get; set; } // Custom heroes to replace given Expansion
    public List<LegendaryVillain> CustomVillains { get; set; } // Custom villains to replace given Expansion
    public List<LegendaryMastermind> CustomMasterminds { get; set; } // Custom masterminds to replace given Expansion
    public List<LegendaryScheme> CustomSchemes { get; set; } // Custom schemes to replace given Expansion
    /// <summary>
    /// These five mode strings have no default and start null.
    /// </summary>
    public string MastermindsAsCommanders { get; set; } // Use all mastermind heroes as Commanders
    public string HeroesAsAllies { get; set; } // Use all Hero deck heroes as Allies
    public string VillainsAsAdversaries { get; set; } // Use all Villain group heroes as Adversaries
    public string HenchmenAsBackup { get; set; } // Use all Henchmen group heroes as Backup
    public string SchemesAsPlots { get; set; } // Use all schemes as Plots
    public bool MissionSetup { get; set; }
    public string? AlwaysUseMissionGroup { get; set; }
    public bool FakeIdentityDeck { get; set; }

    /// <summary>
    /// Property initializers have already run when this body starts, so the values set here come on
    /// top of them. The message, set and requirement lists become empty lists and AllyCount becomes
    /// 3. HeroVillians and Phase1Adjustments are given values they already held.
    /// </summary>
    public GameSettings()
    {
        Warnings = new List<string>();
        Errors = new List<string>();
        AvailableSets = new List<string>();
        RequiredVillians = new List<string>();
        RequiredHeroVillians = new List<string>();
        SchemeVillains = new List<string>();
        SpecialSetup = new List<string>();
        // SpecialVillainDeck is typed as nullable yet starts as an empty list, so it is null only
        // if a caller assigns null.
        SpecialVillainDeck = new List<string>();
        HeroVillians = 0;
        AllyCount = 3;
        CrossoverHeroes = new List<string>();
        Phase1Adjustments = false;
    }
}
