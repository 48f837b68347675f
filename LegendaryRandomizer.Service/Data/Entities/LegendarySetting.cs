/*
 * Defines the stored per-user settings record for the randomizer. Each row, keyed by Id, holds a
 * user name, two player counts, set and exclusion choices kept as strings, on/off switches, and
 * one TransmogrifierItem per slot for masterminds, heroes, henchmen, villains, plots, locations,
 * objectives, crew and predators. The parameterless constructor fills all 32 slots with a fresh
 * TransmogrifierItem of type None named "Random" and sets the two player counts, so a new instance
 * has no null slots. Other code reads and writes these properties directly, and the class holds no
 * logic beyond those defaults.
 */
using Microsoft.EntityFrameworkCore;
using System;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;
using LegendaryRandomizer.Service.Models;

namespace LegendaryRandomizer.Service.Data.Entities
{
    public class LegendarySetting : BaseEntity
    {
        /// <summary>
        /// [Key] marks Id as the primary key for Entity Framework Core, which by convention
        /// generates a value for a long key on insert.
        /// </summary>
        [Key]
        public long Id { get; set; }
        /// <summary>
        /// Nothing in this class requires UserName to be set or unique.
        /// </summary>
        public string UserName { get; set; }
        public bool NoTabs { get; set; }
        public bool WhatIfSetup { get; set; }

        /// <summary>
        /// Starts at 2 through the constructor, and no range is enforced here.
        /// </summary>
        public int LegendaryPlayers { get; set; }
        /// <summary>
        /// Set choices, difficulty and mode values are kept as single strings, so their format is
        /// whatever the writing and parsing code agree on. These strings start as null because the
        /// constructor assigns none of them.
        /// </summary>
        public string SetsOff { get; set; }
        public bool SmartBoardSelect { get; set; }
        public string MastermindDifficulty { get; set; }
        public string ChallengeMode { get; set; }

        /// <summary>
        /// Each exclusion list is one string column rather than a collection, so its contents are
        /// parsed outside this class.
        /// </summary>
        public string ExcludedHeroes { get; set; }
        public string ExcludedPlots { get; set; }
        public string ExcludedMasterminds { get; set; }
        public string ExcludedHenchmen { get; set; }
        public string ExcludedVillains { get; set; }

        /// <summary>
        /// These switches start false, the bool default, because the constructor leaves them unset.
        /// </summary>
        public bool PlayableMastermind { get; set; }
        public bool PlayableMastermindDeck { get; set; }
        public bool AllyMatchMastermind { get; set; }
        public bool HeroOpposeMastermind { get; set; }
        public bool SchemeMatchMastermind { get; set; }
        public bool IgnoreAlwaysLead { get; set; }

        /// <summary>
        /// Numbered slots are separate properties rather than a list. Adding a slot therefore needs
        /// a new property and a matching line in the constructor, or the new slot starts as null.
        /// </summary>
        public TransmogrifierItem TransmogrifiedMastermindDeck1 { get; set; }
        public TransmogrifierItem TransmogrifiedMastermindDeck2 { get; set; }
        public TransmogrifierItem TransmogrifiedMastermindDeck3 { get; set; }
        public TransmogrifierItem TransmogrifiedHero1 { get; set; }
        public TransmogrifierItem TransmogrifiedHero2 { get; set; }
        public TransmogrifierItem TransmogrifiedHero3 { get; set; }
        public TransmogrifierItem TransmogrifiedHero4 { get; set; }
        public TransmogrifierItem TransmogrifiedHero5 { get; set; }
        public TransmogrifierItem TransmogrifiedHero6 { get; set; }
        public TransmogrifierItem TransmogrifiedPlot { get; set; }
        public TransmogrifierItem TransmogrifiedMastermind { get; set; }
        public TransmogrifierItem TransmogrifiedHenchmen1 { get; set; }
        public TransmogrifierItem TransmogrifiedHenchmen2 { get; set; }
        public TransmogrifierItem TransmogrifiedHenchmen3 { get; set; }
        public TransmogrifierItem TransmogrifiedVillain1 { get; set; }
        public TransmogrifierItem TransmogrifiedVillain2 { get; set; }
        public TransmogrifierItem TransmogrifiedVillain3 { get; set; }
        public TransmogrifierItem TransmogrifiedVillain4 { get; set; }
        public TransmogrifierItem TransmogrifiedVillain5 { get; set; }
        public TransmogrifierItem TransmogrifiedVillain6 { get; set; }

        /// <summary>
        /// Plain strings that sit alongside the numbered henchmen and villain slots, and they start
        /// as null.
        /// </summary>
        public string TransmogrifiedHenchmenSetting { get; set; }
        public string TransmogrifiedVillainSetting { get; set; }

        /// <summary>
        /// From here through the crew slots, the properties form the Encounters group. This group
        /// has its own set list, exclusions and player count, kept apart from the Legendary ones
        /// above.
        /// </summary>
        public bool PlayerAliens { get; set; }
        public bool HiddenAgendas { get; set; }
        public string EncountersSetsOff { get; set; }
        public bool OneRipley { get; set; }
        /// <summary>
        /// Starts at 1 through the constructor, unlike LegendaryPlayers, which starts at 2.
        /// </summary>
        public int EncountersPlayers { get; set; }
        public string ExcludedCrew { get; set; }
        public string ExcludedObjectives { get; set; }
        public string ExcludedLocations { get; set; }
        public TransmogrifierItem TransmogrifiedLocation { get; set; }
        public TransmogrifierItem TransmogrifiedObjective1 { get; set; }
        public TransmogrifierItem TransmogrifiedObjective2 { get; set; }
        public TransmogrifierItem TransmogrifiedObjective3 { get; set; }
        public TransmogrifierItem TransmogrifiedCrew1 { get; set; }
        public TransmogrifierItem TransmogrifiedCrew2 { get; set; }
        public TransmogrifierItem TransmogrifiedCrew3 { get; set; }
        public TransmogrifierItem TransmogrifiedCrew4 { get; set; }

        /// <summary>
        /// Crossover starts false, and both crossover strings start as null.
        /// </summary>
        public bool Crossover { get; set; }
        public string CrossoverHeroes { get; set; }
        public string CrossoverCrew { get; set; }

        /// <summary>
        /// The four predator slots get the same "Random" default as every other slot.
        /// </summary>
        public TransmogrifierItem TransmogrifiedPredator1 { get; set; }
        public TransmogrifierItem TransmogrifiedPredator2 { get; set; }
        public TransmogrifierItem TransmogrifiedPredator3 { get; set; }
        public TransmogrifierItem TransmogrifiedPredator4 { get; set; }

        /// <summary>
        /// These mode strings and SideSetting are never assigned by the constructor, so they start
        /// as null.
        /// </summary>
        public string SideSetting { get; set; }
        public string QueenMotherMode { get; set; }
        public string MastermindsAsCommanders { get; set; }
        public string HeroesAsAllies { get; set; }
        public string VillainsAsAdversaries { get; set; }
        public string HenchmenAsBackup { get; set; }
        public string SchemesAsPlots { get; set; }

        /// <summary>
        /// Entity Framework Core materializes rows through this parameterless constructor and then
        /// assigns the stored values, so these defaults mainly shape newly created settings.
        /// </summary>
        public LegendarySetting()
        {
            // Each slot gets its own instance, so changing one slot's Type or Name leaves the
            // others untouched. Type None with Name "Random" is the starting value for every slot.
            TransmogrifiedMastermindDeck1 = new TransmogrifierItem { Type = TransmogrifierType.None, Name = "Random" };
            TransmogrifiedMastermindDeck2 = new TransmogrifierItem { Type = TransmogrifierType.None, Name = "Random" };
            TransmogrifiedMastermindDeck3 = new TransmogrifierItem { Type = TransmogrifierType.None, Name = "Random" };
            TransmogrifiedHero1 = new TransmogrifierItem { Type = TransmogrifierType.None, Name = "Random" };
            TransmogrifiedHero2 = new TransmogrifierItem { Type = TransmogrifierType.None, Name = "Random" };
            TransmogrifiedHero3 = new TransmogrifierItem { Type = TransmogrifierType.None, Name = "Random" };
            TransmogrifiedHero4 = new TransmogrifierItem { Type = TransmogrifierType.None, Name = "Random" };
            TransmogrifiedHero5 = new TransmogrifierItem { Type = TransmogrifierType.None, Name = "Random" };
            TransmogrifiedHero6 = new TransmogrifierItem { Type = TransmogrifierType.None, Name = "Random" };
            TransmogrifiedPlot = new TransmogrifierItem { Type = TransmogrifierType.None, Name = "Random" };
            TransmogrifiedMastermind = new TransmogrifierItem { Type = TransmogrifierType.None, Name = "Random" };
            TransmogrifiedHenchmen1 = new TransmogrifierItem { Type = TransmogrifierType.None, Name = "Random" };
            TransmogrifiedHenchmen2 = new TransmogrifierItem { Type = TransmogrifierType.None, Name = "Random" };
            TransmogrifiedHenchmen3 = new TransmogrifierItem { Type = TransmogrifierType.None, Name = "Random" };
            TransmogrifiedVillain1 = new TransmogrifierItem { Type = TransmogrifierType.None, Name = "Random" };
            TransmogrifiedVillain2 = new TransmogrifierItem { Type = TransmogrifierType.None, Name = "Random" };
            TransmogrifiedVillain3 = new TransmogrifierItem { Type = TransmogrifierType.None, Name = "Random" };
            TransmogrifiedVillain4 = new TransmogrifierItem { Type = TransmogrifierType.None, Name = "Random" };
            TransmogrifiedVillain5 = new TransmogrifierItem { Type = TransmogrifierType.None, Name = "Random" };
            TransmogrifiedVillain6 = new TransmogrifierItem { Type = TransmogrifierType.None, Name = "Random" };
            TransmogrifiedLocation = new TransmogrifierItem { Type = TransmogrifierType.None, Name = "Random" };
            TransmogrifiedObjective1 = new TransmogrifierItem { Type = TransmogrifierType.None, Name = "Random" };
            TransmogrifiedObjective2 = new TransmogrifierItem { Type = TransmogrifierType.None, Name = "Random" };
            TransmogrifiedObjective3 = new TransmogrifierItem { Type = TransmogrifierType.None, Name = "Random" };
            TransmogrifiedCrew1 = new TransmogrifierItem { Type = TransmogrifierType.None, Name = "Random" };
            TransmogrifiedCrew2 = new TransmogrifierItem { Type = TransmogrifierType.None, Name = "Random" };
            TransmogrifiedCrew3 = new TransmogrifierItem { Type = TransmogrifierType.None, Name = "Random" };
            TransmogrifiedCrew4 = new TransmogrifierItem { Type = TransmogrifierType.None, Name = "Random" };
            TransmogrifiedPredator1 = new TransmogrifierItem { Type = TransmogrifierType.None, Name = "Random" };
            TransmogrifiedPredator2 = new TransmogrifierItem { Type = TransmogrifierType.None, Name = "Random" };
            TransmogrifiedPredator3 = new TransmogrifierItem { Type = TransmogrifierType.None, Name = "Random" };
            TransmogrifiedPredator4 = new TransmogrifierItem { Type = TransmogrifierType.None, Name = "Random" };

            // Only these two counts get non-default values here. The strings stay null and the
            // bools stay false.
            LegendaryPlayers = 2;
            EncountersPlayers = 1;
        }
    }
}
