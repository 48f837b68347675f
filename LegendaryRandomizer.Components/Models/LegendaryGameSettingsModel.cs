/*
 * Carries the main game options a form edits and turns them into generator settings.
 * LoadLegendarySetting fills the properties from a stored LegendarySetting. It falls back to
 * defaults when the difficulty, challenge or transmogrify-mode strings are empty. ToGameSettings
 * builds a GameSettings from the current values and gathers the numbered fixed-pick slots into
 * ordered lists. Set choice is held as names switched off and inverted against
 * LegendarySet.AllSets.
 */
using LegendaryRandomizer.Service.Data.Entities;
using LegendaryRandomizer.Service.Models;
using LegendarySet = LegendaryRandomizer.Service.Models.LegendarySet;

namespace LegendaryRandomizer.Components.Models;

public class LegendaryGameSettingsModel
{
    /// <summary>
    /// Names of sets switched off; unlike the encounters model, ToGameSettings does not filter
    /// AllSets by an encounters flag, so every set not listed is available.
    /// </summary>
    public List<string> SetsOff { get; set; } = [];
    /// <summary>
    /// Sent on as NumberHeroes and loaded from LegendaryPlayers.
    /// </summary>
    public int Players { get; set; }
    public bool PlayableMastermind { get; set; }
    public bool PlayableMastermindDeck { get; set; }
    public bool AllyMatchMastermind { get; set; }
    public bool HeroOpposeMastermind { get; set; }
    /// <summary>
    /// Starts true, but LoadLegendarySetting replaces it with the stored value.
    /// </summary>
    public bool WhatIfSetup { get; set; } = true;

    public bool AdvancedSolo { get; set; }
    public bool Phase1Adjustments { get; set; }

    /// <summary>
    /// Feeds both IgnoreAlwaysLead and OverrideIgnoreAlwaysLead in ToGameSettings, so the two
    /// always match in settings built here.
    /// </summary>
    public bool IgnoreAlwaysLead { get; set; }
    public bool SmartBoardSelect { get; set; }
    /// <summary>
    /// Every fixed-pick slot starts as "Random" with type None, meaning the generator picks freely
    /// unless the user sets it.
    /// </summary>
    public TransmogrifierItem TransmogrifiedScheme { get; set; } = new() {Name = "Random", Type = TransmogrifierType.None };
    /// <summary>
    /// Scheme and mastermind are single slots and pass on as single items rather than lists.
    /// </summary>
    public TransmogrifierItem TransmogrifiedMastermind { get; set; } = new() {Name = "Random", Type = TransmogrifierType.None };

    public TransmogrifierItem TransmogrifiedVillain1 { get; set; } = new() {Name = "Random", Type = TransmogrifierType.None };
    public TransmogrifierItem TransmogrifiedVillain2 { get; set; } = new() {Name = "Random", Type = TransmogrifierType.None };
    public TransmogrifierItem TransmogrifiedVillain3 { get; set; } = new() {Name = "Random", Type = TransmogrifierType.None };
    public TransmogrifierItem TransmogrifiedVillain4 { get; set; } = new() {Name = "Random", Type = TransmogrifierType.None };
    public TransmogrifierItem TransmogrifiedVillain5 { get; set; } = new() {Name = "Random", Type = TransmogrifierType.None };
    public TransmogrifierItem TransmogrifiedVillain6 { get; set; } = new() {Name = "Random", Type = TransmogrifierType.None };

    public TransmogrifierItem TransmogrifiedHenchmen1 { get; set; } = new() {Name = "Random", Type = TransmogrifierType.None };
    public TransmogrifierItem TransmogrifiedHenchmen2 { get; set; } = new() {Name = "Random", Type = TransmogrifierType.None };
    public TransmogrifierItem TransmogrifiedHenchmen3 { get; set; } = new() {Name = "Random", Type = TransmogrifierType.None };
    
    public TransmogrifierItem TransmogrifiedHero1 { get; set; } = new() {Name = "Random", Type = TransmogrifierType.None };
    public TransmogrifierItem TransmogrifiedHero2 { get; set; } = new() {Name = "Random", Type = TransmogrifierType.None };
    public TransmogrifierItem TransmogrifiedHero3 { get; set; } = new() {Name = "Random", Type = TransmogrifierType.None };
    public TransmogrifierItem TransmogrifiedHero4 { get; set; } = new() {Name = "Random", Type = TransmogrifierType.None };
    public TransmogrifierItem TransmogrifiedHero5 { get; set; } = new() {Name = "Random", Type = TransmogrifierType.None };
    public TransmogrifierItem TransmogrifiedHero6 { get; set; } = new() {Name = "Random", Type = TransmogrifierType.None };

    public TransmogrifierItem TransmogrifiedMastermindDeck1 { get; set; } = new() {Name = "Random", Type = TransmogrifierType.None };
    public TransmogrifierItem TransmogrifiedMastermindDeck2 { get; set; } = new() {Name = "Random", Type= TransmogrifierType.None };
    public TransmogrifierItem TransmogrifiedMastermindDeck3 { get; set; } = new() {Name = "Random", Type= TransmogrifierType.None };
    /// <summary>
    /// Both modes default to "All", and loading a null or empty stored value restores "All" rather
    /// than leaving it blank.
    /// </summary>
    public string TransmogrifiedVillainsSetting { get; set; } = "All";
    public string TransmogrifiedHenchmenSetting { get; set; } = "All";

    /// <summary>
    /// In ToGameSettings these keep their names except ExcludedMasterminds, which becomes
    /// ExcludedMasterMind, and ExcludedVillains, which becomes ExcludedVillain.
    /// </summary>
    public List<string> ExcludedSchemes { get; set; } = [];
    public List<string> ExcludedHeroes { get; set; } = [];
    public List<string> ExcludedMasterminds { get; set; } = [];
    public List<string> ExcludedVillains { get; set; } = [];
    public List<string> ExcludedHenchmen { get; set; } = [];
    
    /// <summary>
    /// Defaults that LoadLegendarySetting also falls back to when the stored value is null or
    /// empty.
    /// </summary>
    public string MastermindDifficulty { get; set; } = "Standard";
    public string ChallengeMode { get; set; } = "Normal";

    /// <summary>
    /// Gathers the numbered slots into lists whose index follows the slot number, so Hero1 is index
    /// 0 and Hero6 is index 5. Six hero, six villain, three henchmen and three mastermind-deck
    /// slots are passed on this way.
    /// </summary>
    public GameSettings ToGameSettings()
    {
        List<TransmogrifierItem> transmogrifiedHeroes =
        [
            TransmogrifiedHero1,
            TransmogrifiedHero2,
            TransmogrifiedHero3,
            TransmogrifiedHero4,
            TransmogrifiedHero5,
            TransmogrifiedHero6
        ];
        // Same order rule: Villain1 to Villain6 become indexes 0 to 5.
        List<TransmogrifierItem> transmogrifiedVillians =
        [
            TransmogrifiedVillain1,
            TransmogrifiedVillain2,
            TransmogrifiedVillain3,
            TransmogrifiedVillain4,
            TransmogrifiedVillain5,
            TransmogrifiedVillain6
        ];

        // Henchmen and mastermind-deck lists each hold three slots, at indexes 0 to 2.
        List<TransmogrifierItem> transmogrifiedHenchmen =
        [
            TransmogrifiedHenchmen1,
            TransmogrifiedHenchmen2,
            TransmogrifiedHenchmen3
        ];
        List<TransmogrifierItem> transmogrifiedDeck =
        [
            TransmogrifiedMastermindDeck1,
            TransmogrifiedMastermindDeck2,
            TransmogrifiedMastermindDeck3
        ];
        // AvailableSets keeps each set from AllSets whose name is not in SetsOff; with AllSets A,
        // B, C and SetsOff [C], the result is [A, B].
        return new GameSettings
        {
            AvailableSets = LegendarySet.AllSets.Where(s => !SetsOff.Contains(s.Name)).Select(s => s.Name).ToList(),
            WhatIfSetup = WhatIfSetup, 
            NumberHeroes = Players,
            PlayableMastermind = PlayableMastermind,
            SmartBoardSelect = SmartBoardSelect,
            MastermindDifficulty = MastermindDifficulty,
            ChallengeMode = ChallengeMode,
            TransmogrifiedHeroes = transmogrifiedHeroes,
            HeroOpposeMastermind = HeroOpposeMastermind,
            TransmogrifiedScheme = TransmogrifiedScheme,
            TransmogrifiedMastermind = TransmogrifiedMastermind,
            IgnoreAlwaysLead = IgnoreAlwaysLead,
            // just easier to set this here...
            OverrideIgnoreAlwaysLead = IgnoreAlwaysLead,
            TransmogrifiedVillains = transmogrifiedVillians,
            TransmogrifiedHenchmen = transmogrifiedHenchmen,
            TransmogrifiedHenchmenSetting = TransmogrifiedHenchmenSetting,
            TransmogrifiedVillainsSetting = TransmogrifiedVillainsSetting,
            TransmogrifiedMastermindDeck = transmogrifiedDeck,
            AllyMatchMastermind = AllyMatchMastermind,
            ExcludedHeroes = ExcludedHeroes,
            ExcludedSchemes = ExcludedSchemes,
            ExcludedMasterMind = ExcludedMasterminds,
            ExcludedHenchmen = ExcludedHenchmen,
            ExcludedVillain = ExcludedVillains
        };
    }
    
    /// <summary>
    /// Overwrites the properties it loads, so edits made to them before the call are lost; the
    /// Random slot defaults from construction are replaced by the entity's items.
    /// </summary>
    public void LoadLegendarySetting(LegendarySetting setting)
    {
        SetsOff = Rapier.Helpers.DelimitedString.StringToList(setting.SetsOff);
        Players = setting.LegendaryPlayers;
        WhatIfSetup = setting.WhatIfSetup;
        SmartBoardSelect = setting.SmartBoardSelect;
        // A stored null or "" yields "Standard"; any other text is kept as is, with no check
        // against known values.
        MastermindDifficulty = string.IsNullOrEmpty(setting.MastermindDifficulty) ? "Standard" : setting.MastermindDifficulty;
        ChallengeMode = string.IsNullOrEmpty(setting.ChallengeMode) ? "Normal" : setting.ChallengeMode;
        // Slot items and booleans are copied as stored with no fallback, unlike the string modes.
        TransmogrifiedHero1 = setting.TransmogrifiedHero1;
        TransmogrifiedHero2 = setting.TransmogrifiedHero2;
        TransmogrifiedHero3 = setting.TransmogrifiedHero3;
        TransmogrifiedHero4 = setting.TransmogrifiedHero4;
        TransmogrifiedHero5 = setting.TransmogrifiedHero5;
        TransmogrifiedHero6 = setting.TransmogrifiedHero6;
        // The entity calls the scheme slot TransmogrifiedPlot, so the scheme is read from there.
        TransmogrifiedScheme = setting.TransmogrifiedPlot;
        TransmogrifiedMastermind = setting.TransmogrifiedMastermind;
        IgnoreAlwaysLead = setting.IgnoreAlwaysLead;
        TransmogrifiedVillain1 = setting.TransmogrifiedVillain1;
        TransmogrifiedVillain2 = setting.TransmogrifiedVillain2;
        TransmogrifiedVillain3 = setting.TransmogrifiedVillain3;
        TransmogrifiedVillain4 = setting.TransmogrifiedVillain4;
        TransmogrifiedVillain5 = setting.TransmogrifiedVillain5;
        TransmogrifiedVillain6 = setting.TransmogrifiedVillain6;
        TransmogrifiedHenchmen1 = setting.TransmogrifiedHenchmen1;
        TransmogrifiedHenchmen2 = setting.TransmogrifiedHenchmen2;
        TransmogrifiedHenchmen3 = setting.TransmogrifiedHenchmen3;
        TransmogrifiedHenchmenSetting = string.IsNullOrEmpty(setting.TransmogrifiedHenchmenSetting) ? "All" : setting.TransmogrifiedHenchmenSetting;
        // The entity property is TransmogrifiedVillainSetting, singular, while this model uses
        // TransmogrifiedVillainsSetting.
        TransmogrifiedVillainsSetting = string.IsNullOrEmpty(setting.TransmogrifiedVillainSetting) ? "All" : setting.TransmogrifiedVillainSetting;
        TransmogrifiedMastermindDeck1 = setting.TransmogrifiedMastermindDeck1;
        TransmogrifiedMastermindDeck2 = setting.TransmogrifiedMastermindDeck2;
        TransmogrifiedMastermindDeck3 = setting.TransmogrifiedMastermindDeck3;
        // These two flags are loaded here and passed straight through in ToGameSettings.
        AllyMatchMastermind = setting.AllyMatchMastermind;
        HeroOpposeMastermind = setting.HeroOpposeMastermind;
        // Each exclusion list is rebuilt from its delimited string, with the schemes list read
        // from ExcludedPlots.
        ExcludedHeroes = Rapier.Helpers.DelimitedString.StringToList(setting.ExcludedHeroes);
        ExcludedSchemes = Rapier.Helpers.DelimitedString.StringToList(setting.ExcludedPlots);
        ExcludedMasterminds = Rapier.Helpers.DelimitedString.StringToList(setting.ExcludedMasterminds);
        ExcludedHenchmen = Rapier.Helpers.DelimitedString.StringToList(setting.ExcludedHenchmen);
        ExcludedVillains = Rapier.Helpers.DelimitedString.StringToList(setting.ExcludedVillains);
    }
}
