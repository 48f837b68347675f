/*
 * Holds a fixed set of team descriptors as public static fields and builds a list of them, sorted
 * by name, through reflection. TeamList reads every public field, takes each value as a
 * TeamDetails and orders the results by Name, so adding a public static TeamDetails field is
 * enough to get it listed. The instances are created once, when the class is first used, and every
 * call hands out those same objects.
 */
using System.Reflection;

namespace LegendaryRandomizer.Service.Models
{
    /// <summary>
    /// Being static, the class can hold only static members, so each field that reflection finds
    /// here is read with a null target.
    /// </summary>
    public static class LegendaryTeam
    {
        /// <summary>
        /// Builds a new list on each call, but its elements are the shared field instances, so a
        /// change made through the list is seen by every caller; with the present fields there is
        /// one entry per field, None included.
        /// </summary>
        public static List<TeamDetails> TeamList()
        {
            List<TeamDetails> teams = new List<TeamDetails>();

            // GetFields with no arguments returns public fields only, not properties, and in no
            // guaranteed order, which is why the result is sorted before it is returned.
            FieldInfo[] properties = typeof(LegendaryTeam).GetFields();

            foreach (FieldInfo property in properties)
            {
                // The as-cast yields null for a public field of any other type, and the sort would
                // then throw while reading Name, so every public field here must hold a
                // TeamDetails.
                TeamDetails teamDetails = property.GetValue(null) as TeamDetails;
                teams.Add(teamDetails);
            }

            // Uses the default culture-aware string comparison on the full Name, not the field
            // name; for example, Betty sorts under T as "The Betty", and None, with an empty Name,
            // comes first.
            return teams.OrderBy(t => t.Name).ToList();
        }

        /// <summary>
        /// Placeholder entry with an empty Name and ShortName. It is still returned by TeamList
        /// and, with the current names, sorts to the head of it.
        /// </summary>
        public static TeamDetails None = new TeamDetails
        {
            Name = "",
            ShortName = "",
            IconName = "Loner.png"
        };

        public static TeamDetails Avengers = new TeamDetails
        {
            Name = "Avengers",
            ShortName = "A",
            IconName = "Avengers.png"
        };

        public static TeamDetails FantasticFour = new TeamDetails
        {
            Name = "Fantastic Four",
            ShortName = "FF",
            IconName = "FantasticFour.png"
        };
        public static TeamDetails MarvelKnights = new TeamDetails
        {
            Name = "Marvel Knights",
            ShortName = "MK",
            IconName = "MarvelKnights.png"
        };

        public static TeamDetails SHIELD = new TeamDetails
        {
            Name = "S.H.I.E.L.D.",
            ShortName = "S",
            IconName = "SHIELD.png"
        };

        public static TeamDetails SpiderFriends = new TeamDetails
        {
            Name = "Spider Friends",
            ShortName = "SF",
            IconName = "SpiderFriends.png"
        };
        public static TeamDetails XForce = new TeamDetails
        {
            Name = "X-Force",
            ShortName = "XF",
            IconName = "XForce.png"
        };
        public static TeamDetails XMen = new TeamDetails
        {
            Name = "X-Men",
            ShortName = "X",
            IconName = "XMen.png"
        };

        public static TeamDetails Guardians = new TeamDetails
        {
            Name = "Guardians Of The Galaxy",
            ShortName = "GotG",
            IconName = "Guardians.png"
        };

        public static TeamDetails Illuminati = new TeamDetails
        {
            Name = "Illuminati",
            ShortName = "I",
            IconName = "Illuminati.png"
        };

        /// <summary>
        /// ShortName "C" is shared with Champions, so a ShortName alone does not identify a team;
        /// match on Name or on the field itself.
        /// </summary>
        public static TeamDetails Cabal = new TeamDetails
        {
            Name = "Cabal",
            ShortName = "C",
            IconName = "Cabal.png"
        };

        public static TeamDetails NewWarriors = new TeamDetails
        {
            Name = "New Warriors",
            ShortName = "NW",
            IconName = "NewWarriors.png"
        };
        /// <summary>
        /// Its icon file is named after Deadpool rather than the team, so icon names cannot be
        /// derived from Name.
        /// </summary>
        public static TeamDetails MercsForMoney = new TeamDetails
        {
            Name = "Mercs For Money",
            ShortName = "MfM",
            IconName = "Deadpool.png"
        };
        public static TeamDetails Champions = new TeamDetails
        {
            Name = "Champions",
            ShortName = "C",
            IconName = "Champions.png"
        };
        public static TeamDetails Warbound = new TeamDetails
        {
            Name = "Warbound",
            ShortName = "W",
            IconName = "Warbound.png"
        };
        public static TeamDetails Venomverse = new TeamDetails
        {
            Name = "Venomverse",
            ShortName = "V",
            IconName = "Venomverse.png"
        };

        /// <summary>
        /// The icon name is lower-case, unlike most entries, and is stored exactly as written.
        /// </summary>
        public static TeamDetails HeroesOfAsgard = new TeamDetails
        {
            Name = "Heroes of Asgard",
            ShortName = "HoA",
            IconName = "asgard.png"
        };

        /// <summary>
        /// ShortName "I" is also used by Illuminati and Initiative.
        /// </summary>
        public static TeamDetails Inhumans = new TeamDetails
        {
            Name = "Inhumans",
            ShortName = "I",
            IconName = "inhumans.png"
        };

        public static TeamDetails XFactorInvestigations = new TeamDetails
        {
            Name = "X-Factor Investigations",
            ShortName = "XFI",
            IconName = "XFactorInvestigations.png"
        };
        public static TeamDetails HeroesOfWakanda = new TeamDetails
        {
            Name = "Heroes Of Wakanda",
            ShortName = "HoW",
            IconName = "wakanda.png"
        };
        /// <summary>
        /// Brotherhood, CrimeSyndicate, FoesOfAsgard, SinisterSix and HYDRA are the five entries
        /// that set Villains, so filtering TeamList on that flag yields these five. ShortName "B"
        /// is shared with Betty.
        /// </summary>
        public static TeamDetails Brotherhood = new TeamDetails
        {
            Name = "Brotherhood",
            ShortName = "B",
            Villains = true,
            IconName = "Brotherhood.png"
        };
        public static TeamDetails CrimeSyndicate = new TeamDetails
        {
            Name = "Crime Syndicate",
            ShortName = "CS",
            Villains = true,
            IconName = "CrimeSyndicate.png"
        };
        public static TeamDetails FoesOfAsgard = new TeamDetails
        {
            Name = "Foes Of Asgard",
            ShortName = "FoA",
            Villains = true,
            IconName = "FoesOfAsgard.png"
        };
        public static TeamDetails SinisterSix = new TeamDetails
        {
            Name = "Sinister Six",
            ShortName = "S6",
            Villains = true,
            IconName = "SinisterSix.png"
        };

        public static TeamDetails HYDRA = new TeamDetails
        {
            Name = "HYDRA",
            ShortName = "H",
            Villains = true,
            IconName = "HYDRA.png"
        };

        /// <summary>
        /// The ten entries from Nostromo through CityHunter set Encounters instead of Villains.
        /// </summary>
        public static TeamDetails Nostromo = new TeamDetails
        {
            Name = "Nostromo",
            ShortName = "N",
            Encounters = true,
            IconName = "Nostromo.png"
        };

        /// <summary>
        /// ShortName "S" is shared with SHIELD.
        /// </summary>
        public static TeamDetails Sulaco = new TeamDetails
        {
            Name = "Sulaco",
            ShortName = "S",
            Encounters = true,
            IconName = "Sulaco.png"
        };

        public static TeamDetails Fury161 = new TeamDetails
        {
            Name = "Fury-161",
            ShortName = "F161",
            Encounters = true,
            IconName = "Fury161.png"
        };

        public static TeamDetails Betty = new TeamDetails
        {
            Name = "The Betty",
            ShortName = "B",
            Encounters = true,
            IconName = "Betty.png"
        };

        public static TeamDetails Marines = new TeamDetails
        {
            Name = "Colonial Marines",
            ShortName = "USCM",
            Encounters = true,
            IconName = "Marines.png"
        };

        public static TeamDetails Covenant = new TeamDetails
        {
            Name = "Covenant",
            ShortName = "COV",
            Encounters = true,
            IconName = "Covenant.png"
        };

        public static TeamDetails Dutch = new TeamDetails
        {
            Name = "Dutch's Team",
            ShortName = "D",
            Encounters = true,
            IconName = "Dutch.png"
        };

        public static TeamDetails HarriganSquad = new TeamDetails
        {
            Name = "Harrigan's Squad",
            ShortName = "HS",
            Encounters = true,
            IconName = "Harrigan.png"
        };

        public static TeamDetails JungleHunter = new TeamDetails
        {
            Name = "Jungle Hunter",
            ShortName = "JH",
            Encounters = true,
            IconName = "Jungle.png"
        };

        public static TeamDetails CityHunter = new TeamDetails
        {
            Name = "City Hunter",
            ShortName = "CH",
            Encounters = true,
            IconName = "City.png"
        };
        /// <summary>
        /// From here to the end, the entries set neither Villains nor Encounters.
        /// </summary>
        public static TeamDetails Slayers = new TeamDetails
        {
            Name = "Slayers",
            ShortName = "SL",
            IconName = "Slayers.png"
        };

        public static TeamDetails Scoobies = new TeamDetails
        {
            Name = "Scoobies",
            ShortName = "SC",
            IconName = "Scoobies.png"
        };

        public static TeamDetails Supernatural = new TeamDetails
        {
            Name = "Supernatural",
            ShortName = "SU",
            IconName = "Supernatural.png"
        };

        public static TeamDetails Initiative = new TeamDetails
        {
            Name = "Initiative",
            ShortName = "I",
            IconName = "Initiative.png"
        };

        /// <summary>
        /// ShortName "W" is shared with Warbound.
        /// </summary>
        public static TeamDetails Watchers = new TeamDetails
        {
            Name = "Watchers",
            ShortName = "W",
            IconName = "Watchers.png"
        };

        /// <summary>
        /// Sorts directly after "Guardians Of The Galaxy", because the two names match up to the
        /// word after "Of The".
        /// </summary>
        public static TeamDetails Multiverse = new TeamDetails
        {
            Name = "Guardians Of The Multiverse",
            ShortName = "GotM",
            IconName = "multiverse.png"
        };
    }
}
