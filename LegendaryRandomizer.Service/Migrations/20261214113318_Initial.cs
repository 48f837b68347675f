/*
 * Creates the five SQLite tables that hold per-user records (Heroes, Masterminds, Schemes,
 * Settings and Villains) and drops them again on rollback. Each table has an auto-incrementing
 * 64-bit Id as its only key, plus a nullable UserName, a nullable SyncKey and non-null Created and
 * LastUpdated columns. No indexes, unique constraints or foreign keys are declared, so the schema
 * does not limit how many rows a user has and does not link the tables. Booleans are stored as
 * INTEGER and DateTime values as TEXT, the SQLite storage classes used for them.
 */
using System;
using Microsoft.EntityFrameworkCore.Migrations;

#nullable disable

namespace LegendaryRandomizer.Service.Migrations
{
    /// <inheritdoc />
    public partial class Initial : Migration
    {
        /// <inheritdoc />
        protected override void Up(MigrationBuilder migrationBuilder)
        {
            // Heroes stores each card trait as its own non-null INTEGER flag, five class flags
            // among them, with Team as free TEXT. Adding a trait means adding a column in a later
            // migration, not extending a value list.
            migrationBuilder.CreateTable(
                name: "Heroes",
                columns: table => new
                {
                    Id = table.Column<long>(type: "INTEGER", nullable: false)
                        .Annotation("Sqlite:Autoincrement", true),
                    UserName = table.Column<string>(type: "TEXT", nullable: true),
                    Name = table.Column<string>(type: "TEXT", nullable: true),
                    Encounters = table.Column<bool>(type: "INTEGER", nullable: false),
                    Marvel = table.Column<bool>(type: "INTEGER", nullable: false),
                    Predator = table.Column<bool>(type: "INTEGER", nullable: false),
                    Ally = table.Column<bool>(type: "INTEGER", nullable: false),
                    StrengthHero = table.Column<bool>(type: "INTEGER", nullable: false),
                    TechHero = table.Column<bool>(type: "INTEGER", nullable: false),
                    InstinctHero = table.Column<bool>(type: "INTEGER", nullable: false),
                    CovertHero = table.Column<bool>(type: "INTEGER", nullable: false),
                    RangedHero = table.Column<bool>(type: "INTEGER", nullable: false),
                    Female = table.Column<bool>(type: "INTEGER", nullable: false),
                    Male = table.Column<bool>(type: "INTEGER", nullable: false),
                    Other = table.Column<bool>(type: "INTEGER", nullable: false),
                    Ripley = table.Column<bool>(type: "INTEGER", nullable: false),
                    Hulk = table.Column<bool>(type: "INTEGER", nullable: false),
                    Wolverine = table.Column<bool>(type: "INTEGER", nullable: false),
                    SyncKey = table.Column<string>(type: "TEXT", nullable: true),
                    Created = table.Column<DateTime>(type: "TEXT", nullable: false),
                    LastUpdated = table.Column<DateTime>(type: "TEXT", nullable: false),
                    Team = table.Column<string>(type: "TEXT", nullable: true)
                },
                constraints: table =>
                {
                    // The key covers Id alone. With the Sqlite:Autoincrement annotation, SQLite
                    // hands out ever-increasing ids and never reuses one freed by a delete.
                    table.PrimaryKey("PK_Heroes", x => x.Id);
                });

            // Masterminds keeps Attack as a non-null INTEGER and AlwaysLeads as nullable TEXT.
            // There is no EpicAttack column, so only the base attack value of a stored mastermind
            // is kept.
            migrationBuilder.CreateTable(
                name: "Masterminds",
                columns: table => new
                {
                    Id = table.Column<long>(type: "INTEGER", nullable: false)
                        .Annotation("Sqlite:Autoincrement", true),
                    UserName = table.Column<string>(type: "TEXT", nullable: true),
                    Name = table.Column<string>(type: "TEXT", nullable: true),
                    Commander = table.Column<bool>(type: "INTEGER", nullable: false),
                    Attack = table.Column<int>(type: "INTEGER", nullable: false),
                    Special = table.Column<bool>(type: "INTEGER", nullable: false),
                    Bribe = table.Column<bool>(type: "INTEGER", nullable: false),
                    CosmicThreat = table.Column<bool>(type: "INTEGER", nullable: false),
                    AlwaysLeads = table.Column<string>(type: "TEXT", nullable: true),
                    PlusAttack = table.Column<bool>(type: "INTEGER", nullable: false),
                    SyncKey = table.Column<string>(type: "TEXT", nullable: true),
                    Created = table.Column<DateTime>(type: "TEXT", nullable: false),
                    LastUpdated = table.Column<DateTime>(type: "TEXT", nullable: false)
                },
                constraints: table =>
                {
                    // Every key in this migration follows the same PK_ plus table name pattern.
                    table.PrimaryKey("PK_Masterminds", x => x.Id);
                });

            // Schemes holds one numeric rule value, SchemeTwists, beside the common columns; it is
            // non-null, so every row carries a count.
            migrationBuilder.CreateTable(
                name: "Schemes",
                columns: table => new
                {
                    Id = table.Column<long>(type: "INTEGER", nullable: false)
                        .Annotation("Sqlite:Autoincrement", true),
                    UserName = table.Column<string>(type: "TEXT", nullable: true),
                    Name = table.Column<string>(type: "TEXT", nullable: true),
                    SchemeTwists = table.Column<int>(type: "INTEGER", nullable: false),
                    SyncKey = table.Column<string>(type: "TEXT", nullable: true),
                    Created = table.Column<DateTime>(type: "TEXT", nullable: false),
                    LastUpdated = table.Column<DateTime>(type: "TEXT", nullable: false)
                },
                constraints: table =>
                {
                    table.PrimaryKey("PK_Schemes", x => x.Id);
                });

            // Settings has no uniqueness on UserName, so which row counts as a user's current
            // settings is decided by the code that reads the table. Lists such as ExcludedHeroes,
            // SetsOff and the crossover choices are single nullable TEXT columns, so each list
            // must be packed into one string; the table fixes no format for it.
            migrationBuilder.CreateTable(
                name: "Settings",
                columns: table => new
                {
                    Id = table.Column<long>(type: "INTEGER", nullable: false)
                        .Annotation("Sqlite:Autoincrement", true),
                    UserName = table.Column<string>(type: "TEXT", nullable: true),
                    NoTabs = table.Column<bool>(type: "INTEGER", nullable: false),
                    WhatIfSetup = table.Column<bool>(type: "INTEGER", nullable: false),
                    LegendaryPlayers = table.Column<int>(type: "INTEGER", nullable: false),
                    SetsOff = table.Column<string>(type: "TEXT", nullable: true),
                    SmartBoardSelect = table.Column<bool>(type: "INTEGER", nullable: false),
                    MastermindDifficulty = table.Column<string>(type: "TEXT", nullable: true),
                    ChallengeMode = table.Column<string>(type: "TEXT", nullable: true),
                    ExcludedHeroes = table.Column<string>(type: "TEXT", nullable: true),
                    ExcludedPlots = table.Column<string>(type: "TEXT", nullable: true),
                    ExcludedMasterminds = table.Column<string>(type: "TEXT", nullable: true),
                    ExcludedHenchmen = table.Column<string>(type: "TEXT", nullable: true),
                    ExcludedVillains = table.Column<string>(type: "TEXT", nullable: true),
                    PlayableMastermind = table.Column<bool>(type: "INTEGER", nullable: false),
                    PlayableMastermindDeck = table.Column<bool>(type: "INTEGER", nullable: false),
                    AllyMatchMastermind = table.Column<bool>(type: "INTEGER", nullable: false),
                    HeroOpposeMastermind = table.Column<bool>(type: "INTEGER", nullable: false),
                    SchemeMatchMastermind = table.Column<bool>(type: "INTEGER", nullable: false),
                    IgnoreAlwaysLead = table.Column<bool>(type: "INTEGER", nullable: false),
                    TransmogrifiedHenchmenSetting = table.Column<string>(type: "TEXT", nullable: true),
                    TransmogrifiedVillainSetting = table.Column<string>(type: "TEXT", nullable: true),
                    PlayerAliens = table.Column<bool>(type: "INTEGER", nullable: false),
                    HiddenAgendas = table.Column<bool>(type: "INTEGER", nullable: false),
                    EncountersSetsOff = table.Column<string>(type: "TEXT", nullable: true),
                    OneRipley = table.Column<bool>(type: "INTEGER", nullable: false),
                    EncountersPlayers = table.Column<int>(type: "INTEGER", nullable: false),
                    ExcludedCrew = table.Column<string>(type: "TEXT", nullable: true),
                    ExcludedObjectives = table.Column<string>(type: "TEXT", nullable: true),
                    ExcludedLocations = table.Column<string>(type: "TEXT", nullable: true),
                    Crossover = table.Column<bool>(type: "INTEGER", nullable: false),
                    CrossoverHeroes = table.Column<string>(type: "TEXT", nullable: true),
                    CrossoverCrew = table.Column<string>(type: "TEXT", nullable: true),
                    SideSetting = table.Column<string>(type: "TEXT", nullable: true),
                    QueenMotherMode = table.Column<string>(type: "TEXT", nullable: true),
                    MastermindsAsCommanders = table.Column<string>(type: "TEXT", nullable: true),
                    HeroesAsAllies = table.Column<string>(type: "TEXT", nullable: true),
                    VillainsAsAdversaries = table.Column<string>(type: "TEXT", nullable: true),
                    HenchmenAsBackup = table.Column<string>(type: "TEXT", nullable: true),
                    SchemesAsPlots = table.Column<string>(type: "TEXT", nullable: true),
                    SyncKey = table.Column<string>(type: "TEXT", nullable: true),
                    Created = table.Column<DateTime>(type: "TEXT", nullable: false),
                    LastUpdated = table.Column<DateTime>(type: "TEXT", nullable: false),
                    TransmogrifiedCrew1 = table.Column<string>(type: "TEXT", nullable: true),
                    TransmogrifiedCrew2 = table.Column<string>(type: "TEXT", nullable: true),
                    TransmogrifiedCrew3 = table.Column<string>(type: "TEXT", nullable: true),
                    TransmogrifiedCrew4 = table.Column<string>(type: "TEXT", nullable: true),
                    TransmogrifiedHenchmen1 = table.Column<string>(type: "TEXT", nullable: true),
                    TransmogrifiedHenchmen2 = table.Column<string>(type: "TEXT", nullable: true),
                    TransmogrifiedHenchmen3 = table.Column<string>(type: "TEXT", nullable: true),
                    TransmogrifiedHero1 = table.Column<string>(type: "TEXT", nullable: true),
                    TransmogrifiedHero2 = table.Column<string>(type: "TEXT", nullable: true),
                    TransmogrifiedHero3 = table.Column<string>(type: "TEXT", nullable: true),
                    TransmogrifiedHero4 = table.Column<string>(type: "TEXT", nullable: true),
                    TransmogrifiedHero5 = table.Column<string>(type: "TEXT", nullable: true),
                    TransmogrifiedHero6 = table.Column<string>(type: "TEXT", nullable: true),
                    TransmogrifiedLocation = table.Column<string>(type: "TEXT", nullable: true),
                    TransmogrifiedMastermind = table.Column<string>(type: "TEXT", nullable: true),
                    TransmogrifiedMastermindDeck1 = table.Column<string>(type: "TEXT", nullable: true),
                    TransmogrifiedMastermindDeck2 = table.Column<string>(type: "TEXT", nullable: true),
                    TransmogrifiedMastermindDeck3 = table.Column<string>(type: "TEXT", nullable: true),
                    TransmogrifiedObjective1 = table.Column<string>(type: "TEXT", nullable: true),
                    TransmogrifiedObjective2 = table.Column<string>(type: "TEXT", nullable: true),
                    TransmogrifiedObjective3 = table.Column<string>(type: "TEXT", nullable: true),
                    TransmogrifiedPlot = table.Column<string>(type: "TEXT", nullable: true),
                    TransmogrifiedPredator1 = table.Column<string>(type: "TEXT", nullable: true),
                    TransmogrifiedPredator2 = table.Column<string>(type: "TEXT", nullable: true),
                    TransmogrifiedPredator3 = table.Column<string>(type: "TEXT", nullable: true),
                    TransmogrifiedPredator4 = table.Column<string>(type: "TEXT", nullable: true),
                    TransmogrifiedVillain1 = table.Column<string>(type: "TEXT", nullable: true),
                    TransmogrifiedVillain2 = table.Column<string>(type: "TEXT", nullable: true),
                    TransmogrifiedVillain3 = table.Column<string>(type: "TEXT", nullable: true),
                    TransmogrifiedVillain4 = table.Column<string>(type: "TEXT", nullable: true),
                    TransmogrifiedVillain5 = table.Column<string>(type: "TEXT", nullable: true),
                    TransmogrifiedVillain6 = table.Column<string>(type: "TEXT", nullable: true)
                },
                constraints: table =>
                {
                    // The Transmogrified columns above are fixed numbered slots: six for heroes
                    // and villains, four for crew and predators, three for henchmen, objectives
                    // and mastermind deck, and one each for location, mastermind and plot. A
                    // seventh hero slot would need a new column.
                    table.PrimaryKey("PK_Settings", x => x.Id);
                });

            // Villains stores Type as nullable TEXT, Limit as a non-null INTEGER, and two flags
            // for whether the group can become a hero or a mastermind.
            migrationBuilder.CreateTable(
                name: "Villains",
                columns: table => new
                {
                    Id = table.Column<long>(type: "INTEGER", nullable: false)
                        .Annotation("Sqlite:Autoincrement", true),
                    UserName = table.Column<string>(type: "TEXT", nullable: true),
                    Name = table.Column<string>(type: "TEXT", nullable: true),
                    Type = table.Column<string>(type: "TEXT", nullable: true),
                    Limit = table.Column<int>(type: "INTEGER", nullable: false),
                    BecomeHero = table.Column<bool>(type: "INTEGER", nullable: false),
                    BecomeMastermind = table.Column<bool>(type: "INTEGER", nullable: false),
                    SyncKey = table.Column<string>(type: "TEXT", nullable: true),
                    Created = table.Column<DateTime>(type: "TEXT", nullable: false),
                    LastUpdated = table.Column<DateTime>(type: "TEXT", nullable: false)
                },
                constraints: table =>
                {
                    table.PrimaryKey("PK_Villains", x => x.Id);
                });
        }

        /// <inheritdoc />
        protected override void Down(MigrationBuilder migrationBuilder)
        {
            // Down removes the five tables in the order Up created them. With no foreign keys
            // between them, that order does not matter, and each drop deletes every row the table
            // held.
            migrationBuilder.DropTable(
                name: "Heroes");

            // Rolling back past this migration deletes all mastermind rows; nothing is copied
            // elsewhere first.
            migrationBuilder.DropTable(
                name: "Masterminds");

            migrationBuilder.DropTable(
                name: "Schemes");

            // Dropping Settings removes every stored preference row along with its packed list
            // columns.
            migrationBuilder.DropTable(
                name: "Settings");

            migrationBuilder.DropTable(
                name: "Villains");
        }
    }
}
