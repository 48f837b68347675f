/*
 * Catalogues every card set as a public static SetDetails field and builds set lists from those
 * fields by reflection. AllSets scans the class once and caches the result, and LegendarySets and
 * EncountersSets split it by the Encounters flag into fresh lists on each call. Each set has a
 * display name, a short name, an Order, a DisplayClass and ControlName string, and optional family
 * and PurchaseRequired flags. Order is not unique across the class, because several families each
 * start again at 1. A new public static SetDetails field appears in these lists with no other
 * change.
 */
using System.Reflection;

namespace LegendaryRandomizer.Service.Models;

public static class LegendarySet
{
    /// <summary>
    /// Cache behind AllSets, null until the first read. It is private and typed as a list, so the
    /// reflection scan never picks it up.
    /// </summary>
    private static List<SetDetails> _allSets;
    /// <summary>
    /// Returns the cached list object itself, so a caller that adds to it or removes from it
    /// changes the result for every later caller. LegendarySets and EncountersSets copy it instead.
    /// </summary>
    public static List<SetDetails> AllSets 
    { 
        get
        {
            // By the time any code can read this property, static initialization has finished, so
            // all SetDetails fields are already populated and none of them reads as null.
            if (_allSets == null)
            {
                // Takes the public static fields whose declared type is exactly SetDetails and
                // reads each with GetValue(null), since static fields have no instance, then casts
                // the value. A field typed as a subclass of SetDetails would fail the exact type
                // test and be skipped. .NET does not promise any order from GetFields, so
                // consumers that need a stable order should sort, for example by Order within a
                // family.
                _allSets = typeof(LegendarySet).GetFields(BindingFlags.Static | BindingFlags.Public).Where(s => s.FieldType == typeof(SetDetails)).Select(s => (SetDetails)s.GetValue(null)).ToList();
            }

            return _allSets;
        }
        // The setter body is empty, so the property can only be filled through the lazy getter.
        private set { }
    }

    /// <summary>
    /// Every set whose Encounters flag is false: the main Marvel sets, the Villains and Other
    /// families, and Custom. A new list is built on every call.
    /// </summary>
    public static List<SetDetails> LegendarySets 
    { 
        get
        {
            return AllSets
                .Where(s => s.Encounters == false)
                .ToList();
        }
        private set { }
    }

    /// <summary>
    /// Only the sets with Encounters = true, which in this class are Alien, Alien Exp1, Alien
    /// Covenant and Predator. Like LegendarySets, it rebuilds the list on each call.
    /// </summary>
    public static List<SetDetails> EncountersSets
    {
        get
        {
            return AllSets
                .Where(s => s.Encounters == true)
                .ToList();
        }
        private set { }
    }

    /// <summary>
    /// Main Marvel family: these sets have no family flag, and Order runs from 1 here up to 35 at
    /// AntManWasp, one step per set in declaration order.
    /// </summary>
    public static SetDetails Core = new SetDetails()
    {
        Name = "Core",
        ShortName = "Core",
        Order = 1,
        DisplayClass = "CoreSet",
        ControlName = "Core"
    };

    public static SetDetails DarkCity = new SetDetails()
    {
        Name = "Dark City",
        ShortName = "DC",
        Order = 2,
        DisplayClass = "DarkCitySet",
        ControlName = "DarkCity"
    };

    public static SetDetails FantasticFour = new SetDetails()
    {
        Name = "Fantastic Four",
        ShortName = "FF",
        Order = 3,
        DisplayClass = "FantasticFourSet",
        ControlName = "FantasticFour"
    };

    /// <summary>
    /// DisplayClass and ControlName do not always follow Name: here they are "TownRedSet" and
    /// "PaintTheTownRed", and RealmOfKings uses "KingsSet" and "Kings".
    /// </summary>
    public static SetDetails PaintTownRed = new SetDetails()
    {
        Name = "Paint the Town Red",
        ShortName = "PtTR",
        Order = 4,
        DisplayClass = "TownRedSet",
        ControlName = "PaintTheTownRed"
    };

    public static SetDetails GuardiansOfGalaxy = new SetDetails()
    {
        Name = "Guardians Of The Galaxy",
        ShortName = "GotG",
        Order = 5,
        DisplayClass = "GuardiansSet",
        ControlName = "GuardiansOfTheGalaxy"
    };

    public static SetDetails SecretWarsVol1 = new SetDetails()
    {
        Name = "Secret Wars Vol 1",
        ShortName = "SW1",
        Order = 6,
        DisplayClass = "SecretWars1Set",
        ControlName = "SecretWarsVol1"
    };

    public static SetDetails SecretWarsVol2 = new SetDetails()
    {
        Name = "Secret Wars Vol 2",
        ShortName = "SW2",
        Order = 7,
        DisplayClass = "SecretWars2Set",
        ControlName = "SecretWarsVol2"
    };

    public static SetDetails CaptainAmerica = new SetDetails()
    {
        Name = "Captain America",
        ShortName = "CA",
        Order = 8,
        DisplayClass = "CaptainAmericaSet",
        ControlName = "CaptainAmerica"
    };

    public static SetDetails CivilWar = new SetDetails()
    {
        Name = "Civil War",
        ShortName = "CW",
        Order = 9,
        DisplayClass = "CivilWarSet",
        ControlName = "CivilWar"
    };

    public static SetDetails Deadpool = new SetDetails()
    {
        Name = "Deadpool",
        ShortName = "DP",
        Order = 10,
        DisplayClass = "DeadpoolSet",
        ControlName = "Deadpool"
    };

    public static SetDetails Noir = new SetDetails()
    {
        Name = "Noir",
        ShortName = "N",
        Order = 11,
        DisplayClass = "NoirSet",
        ControlName = "Noir"
    };

    public static SetDetails XMen = new SetDetails()
    {
        Name = "X-Men",
        ShortName = "X",
        Order = 12,
        DisplayClass = "XMenSet",
        ControlName = "XMen"
    };

    public static SetDetails Homecoming = new SetDetails()
    {
        Name = "Spider-Man Homecoming",
        ShortName = "H",
        Order = 13,
        DisplayClass = "HomecomingSet",
        ControlName = "Homecoming"
    };

    public static SetDetails Champions = new SetDetails()
    {
        Name = "Champions",
        ShortName = "C",
        Order = 14,
        DisplayClass = "ChampionsSet",
        ControlName = "Champions"
    };

    public static SetDetails WorldWarHulk = new SetDetails()
    {
        Name = "World War Hulk",
        ShortName = "WWH",
        Order = 15,
        DisplayClass = "WorldWarHulkSet",
        ControlName = "WorldWarHulk"
    };

    public static SetDetails Phase1 = new SetDetails()
    {
        Name = "Phase 1",
        ShortName = "P1",
        Order = 16,
        DisplayClass = "Phase1Set",
        ControlName = "Phase1"
    };

    public static SetDetails AntMan = new SetDetails()
    {
        Name = "Ant-Man",
        ShortName = "AM",
        Order = 17,
        DisplayClass = "AntManSet",
        ControlName = "AntMan"
    };

    /// <summary>
    /// ShortName "V" is also used by the Villains set, so ShortName cannot identify a set on its
    /// own. Their Name and ControlName values differ.
    /// </summary>
    public static SetDetails Venom = new SetDetails()
    {
        Name = "Venom",
        ShortName = "V",
        Order = 18,
        DisplayClass = "VenomSet",
        ControlName = "Venom"
    };

    public static SetDetails Dimensions = new SetDetails()
    {
        Name = "Dimensions",
        ShortName = "D",
        Order = 19,
        DisplayClass = "DimensionsSet",
        ControlName = "Dimensions"
    };

    public static SetDetails Revelations = new SetDetails()
    {
        Name = "Revelations",
        ShortName = "R",
        Order = 20,
        DisplayClass = "RevelationsSet",
        ControlName = "Revelations"
    };

    public static SetDetails SHIELD = new SetDetails()
    {
        Name = "S.H.I.E.L.D.",
        ShortName = "S",
        Order = 21,
        DisplayClass = "ShieldSet",
        ControlName = "Shield"
    };

    /// <summary>
    /// ShortName "A" is shared with Annihilation.
    /// </summary>
    public static SetDetails Asgard = new SetDetails()
    {
        Name = "Heroes Of Asgard",
        ShortName = "A",
        Order = 22,
        DisplayClass = "AsgardSet",
        ControlName = "Asgard"
    };

    public static SetDetails NewMutants = new SetDetails()
    {
        Name = "New Mutants",
        ShortName = "NM",
        Order = 23,
        DisplayClass = "NewMutantsSet",
        ControlName = "NewMutants"
    };

    public static SetDetails Cosmos = new SetDetails()
    {
        Name = "Into The Cosmos",
        ShortName = "ItC",
        Order = 24,
        DisplayClass = "CosmosSet",
        ControlName = "Cosmos"
    };

    public static SetDetails RealmOfKings = new SetDetails()
    {
        Name = "Realm Of Kings",
        ShortName = "RoK",
        Order = 25,
        DisplayClass = "KingsSet",
        ControlName = "Kings"
    };

    public static SetDetails Annihilation = new SetDetails()
    {
        Name = "Annihilation",
        ShortName = "A",
        Order = 26,
        DisplayClass = "AnnihilationSet",
        ControlName = "Annihilation"
    };

    public static SetDetails MessiahComplex = new SetDetails()
    {
        Name = "Messiah Complex",
        ShortName = "MC",
        Order = 27,
        DisplayClass = "MessiahComplexSet",
        ControlName = "MessiahComplex"
    };

    public static SetDetails DoctorStrange = new SetDetails()
    {
        Name = "Doctor Strange and the Shadows of Nightmare",
        ShortName = "DS",
        Order = 28,
        DisplayClass = "DoctorStrangeSet",
        ControlName = "DoctorStrange"
    };

    public static SetDetails MarvelGuardians = new SetDetails()
    {
        Name = "Marvel Studios Guardians of the Galaxy",
        ShortName = "MGotG",
        Order = 29,
        DisplayClass = "MarvelGuardiansSet",
        ControlName = "MarvelGuardians"
    };

    public static SetDetails BlackPanther = new SetDetails()
    {
        Name = "Black Panther",
        ShortName = "BP",
        Order = 30,
        DisplayClass = "BlackPantherSet",
        ControlName = "BlackPanther"
    };

    public static SetDetails BlackWidow = new SetDetails()
    {
        Name = "Black Widow",
        ShortName = "BW",
        Order = 31,
        DisplayClass = "BlackWidowSet",
        ControlName = "BlackWidow"
    };

    /// <summary>
    /// First set here marked PurchaseRequired. MidnightSons, WhatIf, AntManWasp and
    /// BondSpyWhoLovedMe also set it, and every other set leaves the property at its default.
    /// </summary>
    public static SetDetails InfinitySaga = new SetDetails()
    {
        Name = "Infinity Saga",
        ShortName = "IS",
        Order = 32,
        DisplayClass = "InfinitySagaSet",
        ControlName = "InfinitySaga",
        PurchaseRequired = true
    };

    public static SetDetails MidnightSons = new SetDetails()
    {
        Name = "Midnight Sons",
        ShortName = "MS",
        Order = 33,
        DisplayClass = "MidnightSonsSet",
        ControlName = "MidnightSons",
        PurchaseRequired = true
    };

    public static SetDetails WhatIf = new SetDetails()
    {
        Name = "What If..?",
        ShortName = "WI",
        Order = 34,
        DisplayClass = "WhatIfSet",
        ControlName = "WhatIf",
        PurchaseRequired = true
    };

    public static SetDetails AntManWasp = new SetDetails()
    {
        Name = "Ant-Man and the Wasp",
        ShortName = "AW",
        Order = 35,
        DisplayClass = "AntManWaspSet",
        ControlName = "AntManWasp",
        PurchaseRequired = true
    };

    /// <summary>
    /// Villains family: the Villains flag is set and Order starts again at 1, so Order alone
    /// clashes with Core. Combine it with the family flags to rank sets.
    /// </summary>
    public static SetDetails Villains = new SetDetails()
    {
        Name = "Villains",
        ShortName = "V",
        Villains = true,
        Order = 1,
        DisplayClass = "VillainsSet",
        ControlName = "VillainsSet"
    };

    public static SetDetails FearItself = new SetDetails()
    {
        Name = "Fear Itself",
        ShortName = "FI",
        Villains = true,
        Order = 2,
        DisplayClass = "FearItselfSet",
        ControlName = "FearItselfSet"
    };

    /// <summary>
    /// Other family, marked Other = true and numbered 1 to 5 through BondSpyWhoLovedMe.
    /// </summary>
    public static SetDetails BigTrouble = new SetDetails()
    {
        Name = "Big Trouble in Little China",
        ShortName = "BTLC",
        Other = true,
        Order = 1,
        DisplayClass = "BigTroubleSet",
        ControlName = "BigTrouble"
    };

    public static SetDetails Buffy = new SetDetails()
    {
        Name = "Buffy",
        ShortName = "Buffy",
        Other = true,
        Order = 2,
        DisplayClass = "BuffySet",
        ControlName = "Buffy"
    };

    public static SetDetails Bond = new SetDetails()
    {
        Name = "James Bond",
        ShortName = "007",
        Other = true,
        Order = 3,
        DisplayClass = "BondSet",
        ControlName = "Bond"
    };

    public static SetDetails BondExpansion = new SetDetails()
    {
        Name = "James Bond Expansion",
        ShortName = "007E",
        Other = true,
        Order = 4,
        DisplayClass = "BondExpansionSet",
        ControlName = "BondExpansion"
    };

    /// <summary>
    /// The only Other-family set with PurchaseRequired. Its ControlName adds an "Expansion" suffix
    /// that its DisplayClass lacks.
    /// </summary>
    public static SetDetails BondSpyWhoLovedMe = new SetDetails()
    {
        Name = "The Spy Who Loved Me",
        ShortName = "007S",
        Other = true,
        Order = 5,
        DisplayClass = "BondSpyWhoLovedMeSet",
        ControlName = "BondSpyWhoLovedMeExpansion",
        PurchaseRequired = true
    };

    /// <summary>
    /// Encounters family: Encounters = true moves this set out of LegendarySets and into
    /// EncountersSets, and Order starts again at 1. Its Name is "Alien" while its ShortName is "EA"
    /// and its ControlName is "AlienSet", so code that matches sets must compare against the
    /// matching one of the three.
    /// </summary>
    public static SetDetails Encounters = new SetDetails()
    {
        Name = "Alien",
        ShortName = "EA",
        Encounters = true,
        Order = 1,
        DisplayClass = "EncountersSet",
        ControlName = "AlienSet",
    };

    public static SetDetails AlienExp1 = new SetDetails()
    {
        Name = "Alien Exp1",
        ShortName = "EAX",
        Encounters = true,
        Order = 2,
        DisplayClass = "AlienExp1Set",
        ControlName = "AlienExpansionSet",
    };

    public static SetDetails AlienCovenant = new SetDetails()
    {
        Name = "Alien Covenant",
        ShortName = "EAC",
        Encounters = true,
        Order = 3,
        DisplayClass = "AlienCovenantSet",
        ControlName = "AlienCovenantSet",
    };

    public static SetDetails Predator = new SetDetails()
    {
        Name = "Predator",
        ShortName = "EP",
        Encounters = true,
        Order = 4,
        DisplayClass = "PredatorSet",
        ControlName = "PredatorSet",
    };

    /// <summary>
    /// Custom has no family flag, so it falls into LegendarySets, and its Order of 1 repeats
    /// Core's. Code telling the two apart must use Name, ShortName or ControlName.
    /// </summary>
    public static SetDetails Custom = new SetDetails()
    {
        Name = "Custom",
        ShortName = "Custom",
        Order = 1,
        DisplayClass = "CustomSet",
        ControlName = "CustomSet"
    };
}
