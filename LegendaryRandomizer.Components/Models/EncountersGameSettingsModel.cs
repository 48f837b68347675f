/*
 * Carries the encounters options a form edits and turns them into generator settings.
 * LoadLegendarySetting fills every property from a stored LegendarySetting and splits its
 * delimited strings into lists. ToGameSettings builds an EncountersGameSettings from the current
 * values. Set choice is held as a list of names switched off, so ToGameSettings works out the
 * available sets from LegendarySet.AllSets. The twelve fixed-pick slots pass through one to one,
 * with the crew slots landing on the character properties.
 */
using LegendaryRandomizer.Service.Data.Entities;
using LegendaryRandomizer.Service.Models;
using LegendarySet = LegendaryRandomizer.Service.Models.LegendarySet;

namespace LegendaryRandomizer.Components.Models;

public class EncountersGameSettingsModel
{
    /// <summary>
    /// Names of sets the user switched off; any set not listed here, including one newly added to
    /// AllSets, counts as available if it is an encounters set.
    /// </summary>
    public List<string> SetsOff { get; set; } = [];
    /// <summary>
    /// Passed through unchanged; no range is checked here.
    /// </summary>
    public int Players { get; set; }
    public bool HiddenAgendas { get; set; }
    public bool OneRipley { get; set; }
    /// <summary>
    /// SideSetting and QueenMotherMode start as "Random", but LoadLegendarySetting copies the
    /// stored values as they are, with no fallback when they are empty.
    /// </summary>
    public string SideSetting { get; set; } = "Random";
    public string QueenMotherMode { get; set; } = "Random";
    /// <summary>
    /// "Random" with type None is the default for every fixed-pick slot, so an untouched slot leaves
    /// that pick to the generator.
    /// </summary>
    public TransmogrifierItem TransmogrifiedLocation { get; set; } = new() {Name = "Random", Type = TransmogrifierType.None };
    public TransmogrifierItem TransmogrifiedObjective1 { get; set; } = new() {Name = "Random", Type = TransmogrifierType.None };
    public TransmogrifierItem TransmogrifiedObjective2 { get; set; } = new() {Name = "Random", Type = TransmogrifierType.None };
    public TransmogrifierItem TransmogrifiedObjective3 { get; set; } = new() {Name = "Random", Type = TransmogrifierType.None };
    public TransmogrifierItem TransmogrifiedCrew1 { get; set; } = new() {Name = "Random", Type = TransmogrifierType.None };
    public TransmogrifierItem TransmogrifiedCrew2 { get; set; } = new() {Name = "Random", Type = TransmogrifierType.None };
    public TransmogrifierItem TransmogrifiedCrew3 { get; set; } = new() {Name = "Random", Type = TransmogrifierType.None };
    public TransmogrifierItem TransmogrifiedCrew4 { get; set; } = new() {Name = "Random", Type = TransmogrifierType.None };
    public TransmogrifierItem TransmogrifiedPredator1 { get; set; } = new() {Name = "Random", Type = TransmogrifierType.None };
    public TransmogrifierItem TransmogrifiedPredator2 { get; set; } = new() {Name = "Random", Type = TransmogrifierType.None };
    public TransmogrifierItem TransmogrifiedPredator3 { get; set; } = new() {Name = "Random", Type = TransmogrifierType.None };
    public TransmogrifierItem TransmogrifiedPredator4 { get; set; } = new() {Name = "Random", Type = TransmogrifierType.None };
    /// <summary>
    /// Exclusion lists, filled by splitting the stored delimited strings and handed to the matching
    /// Exclude properties.
    /// </summary>
    public List<string> ExcludedLocations { get; set; } = [];
    public List<string> ExcludedObjectives { get; set; } = [];
    public List<string> ExcludedCrew { get; set; } = [];

    /// <summary>
    /// Only sets whose Encounters flag is set and whose name is not in SetsOff become available.
    /// For example, with A and B flagged, C unflagged and SetsOff [B], AvailableSets is [A]. Crew
    /// slots 1 to 4 map to TransmogrifiedCharacter1 to 4.
    /// </summary>
    public EncountersGameSettings ToGameSettings()
    {
        return new EncountersGameSettings
        {
            AvailableSets = LegendarySet.AllSets.Where(s => !SetsOff.Contains(s.Name) && s.Encounters).Select(s => s.Name).ToList(),
            Players = Players,
            HiddenAgendas = HiddenAgendas,
            OneRipley = OneRipley,
            SideSetting = SideSetting,
            QueenMotherMode = QueenMotherMode,
            TransmogrifiedLocation = TransmogrifiedLocation,
            TransmogrifiedObjective1 = TransmogrifiedObjective1,
            TransmogrifiedObjective2 = TransmogrifiedObjective2,
            TransmogrifiedObjective3 = TransmogrifiedObjective3,
            TransmogrifiedCharacter1 = TransmogrifiedCrew1,
            TransmogrifiedCharacter2 = TransmogrifiedCrew2,
            TransmogrifiedCharacter3 = TransmogrifiedCrew3,
            TransmogrifiedCharacter4 = TransmogrifiedCrew4,
            TransmogrifiedPredator1 = TransmogrifiedPredator1,
            TransmogrifiedPredator2 = TransmogrifiedPredator2,
            TransmogrifiedPredator3 = TransmogrifiedPredator3,
            TransmogrifiedPredator4 = TransmogrifiedPredator4,
            ExcludeLocation = ExcludedLocations,
            ExcludeObjectives = ExcludedObjectives,
            ExcludeCharacters = ExcludedCrew
        };
    }
    
    /// <summary>
    /// Overwrites every property, so edits made before the call are lost; the Random slot defaults
    /// from construction are replaced by whatever the entity holds.
    /// </summary>
    public void LoadLegendarySetting(LegendarySetting setting)
    {
        // Reads the encounters-specific EncountersSetsOff and EncountersPlayers columns, not the
        // SetsOff and LegendaryPlayers columns the main game model reads.
        SetsOff = Rapier.Helpers.DelimitedString.StringToList(setting.EncountersSetsOff);
        Players = setting.EncountersPlayers;
        HiddenAgendas = setting.HiddenAgendas;
        OneRipley = setting.OneRipley;
        SideSetting = setting.SideSetting;
        QueenMotherMode = setting.QueenMotherMode;
        TransmogrifiedLocation = setting.TransmogrifiedLocation;
        TransmogrifiedObjective1 = setting.TransmogrifiedObjective1;
        TransmogrifiedObjective2 = setting.TransmogrifiedObjective2;
        TransmogrifiedObjective3 = setting.TransmogrifiedObjective3;
        TransmogrifiedCrew1 = setting.TransmogrifiedCrew1;
        TransmogrifiedCrew2 = setting.TransmogrifiedCrew2;
        TransmogrifiedCrew3 = setting.TransmogrifiedCrew3;
        TransmogrifiedCrew4 = setting.TransmogrifiedCrew4;
        TransmogrifiedPredator1 = setting.TransmogrifiedPredator1;
        TransmogrifiedPredator2 = setting.TransmogrifiedPredator2;
        TransmogrifiedPredator3 = setting.TransmogrifiedPredator3;
        TransmogrifiedPredator4 = setting.TransmogrifiedPredator4;
        // The three exclusion lists are stored on the entity as delimited strings and are turned
        // back into lists here.
        ExcludedLocations = Rapier.Helpers.DelimitedString.StringToList(setting.ExcludedLocations);
        ExcludedObjectives = Rapier.Helpers.DelimitedString.StringToList(setting.ExcludedObjectives);
        ExcludedCrew = Rapier.Helpers.DelimitedString.StringToList(setting.ExcludedCrew);
    }
}
