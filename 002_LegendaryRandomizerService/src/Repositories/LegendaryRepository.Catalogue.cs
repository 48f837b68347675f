using LegendaryRandomizer.Service.Domain.Schemes;
using LegendaryRandomizer.Service.Models;

namespace LegendaryRandomizer.Service.Repositories
{
    /// <summary>
    /// The built-in card catalogue. Each loader assigns a fresh list before adding to it, so every
    /// instance starts from the same data even though LegendaryGame changes records in place.
    /// </summary>
    public partial class LegendaryRepository
    {
        //Loads Masterminds
        private void loadMasterMinds()
        {
            masterMinds = [];
            //Core
            masterMinds.Add(new MasterMind { Name = "Dr. Doom", Expansion = LegendarySet.Core, Attack = 9, AlwaysLeads = "Doombot Legion" });
            masterMinds.Add(new MasterMind { Name = "Loki", Expansion = LegendarySet.Core, Attack = 10, AlwaysLeads = "Enemies of Asgard" });
            masterMinds.Add(new MasterMind { Name = "Magneto", Expansion = LegendarySet.Core, Attack = 8, AlwaysLeads = "Brotherhood" });
            masterMinds.Add(new MasterMind { Name = "Red Skull", Expansion = LegendarySet.Core, Attack = 7, AlwaysLeads = "HYDRA" });

            //Villains
            masterMinds.Add(new MasterMind { Name = "Dr. Strange", Expansion = LegendarySet.Villains, Commander = true, Attack = 8, AlwaysLeads = "Defenders" });
            masterMinds.Add(new MasterMind { Name = "Nick Fury", Expansion = LegendarySet.Villains, Commander = true, Attack = 9, AlwaysLeads = "S.H.I.E.L.D. Assault Squad" });
            masterMinds.Add(new MasterMind { Name = "Odin", Expansion = LegendarySet.Villains, Commander = true, Attack = 10, AlwaysLeads = "Asgardian Warriors" });
            masterMinds.Add(new MasterMind { Name = "Professor X", Expansion = LegendarySet.Villains, Commander = true, Attack = 9, AlwaysLeads = "X-Men First Class" });

            //Fear Itself
            masterMinds.Add(new MasterMind { Name = "Uru-Enchanted Iron Man", Expansion = LegendarySet.FearItself, Commander = true, Attack = 9, AlwaysLeads = "Uru-Enchanted Weapons" });

            //Big Trouble in Little China
            masterMinds.Add(new MasterMind { Name = "David Lo Pan", Expansion = LegendarySet.BigTrouble, Attack = 9, AlwaysLeads = "Wing Kong Exchange" });
            masterMinds.Add(new MasterMind { Name = "Sorcerous Lo Pan", Expansion = LegendarySet.BigTrouble, Attack = 10, AlwaysLeads = "The Three Storms" });

            //Buffy
            masterMinds.Add(new MasterMind { Name = "Adam", Expansion = LegendarySet.Buffy, Attack = 10, AlwaysLeads = "Initiative Experiments" });
            masterMinds.Add(new MasterMind { Name = "Glory", Expansion = LegendarySet.Buffy, Attack = 11, AlwaysLeads = "Glory's Minions" });
            masterMinds.Add(new MasterMind { Name = "Mayor Wilkins", Expansion = LegendarySet.Buffy, Attack = 9, AlwaysLeads = "Vampires" });
            masterMinds.Add(new MasterMind { Name = "The First", Expansion = LegendarySet.Buffy, Attack = 10, AlwaysLeads = "Bringers" });
            masterMinds.Add(new MasterMind { Name = "The Master", Expansion = LegendarySet.Buffy, Attack = 9, AlwaysLeads = "Order of Aurelius" });

            //James Bond
            masterMinds.Add(new MasterMind { Name = "Alec Trevelyan", Expansion = LegendarySet.Bond, Attack = 9, AlwaysLeads = "Janus Syndicate" });
            masterMinds.Add(new MasterMind { Name = "Auric Goldfinger", Expansion = LegendarySet.Bond, Attack = 9, AlwaysLeads = "Auric Enterprises" });
            masterMinds.Add(new MasterMind { Name = "Dr. No", Expansion = LegendarySet.Bond, Attack = 8, AlwaysLeads = "SPECTRE" });
            masterMinds.Add(new MasterMind { Name = "Le Chiffre", Expansion = LegendarySet.Bond, Attack = 8, AlwaysLeads = "Le Chiffre's Associates" });

            //James Bond Expansion
            masterMinds.Add(new MasterMind { Name = "Ernst Stavro Blofeld", Expansion = LegendarySet.BondExpansion, Attack = 10, AlwaysLeads = "Blofeld's Operatives" });
            masterMinds.Add(new MasterMind { Name = "Kananga", Expansion = LegendarySet.BondExpansion, Attack = 9, AlwaysLeads = "Kananga's Operatives" });

            //The Spy Who Loved Me
            masterMinds.Add(new MasterMind { Name = "Karl Stromberg", Expansion = LegendarySet.BondSpyWhoLovedMe, Attack = 9, AlwaysLeads = "Stromberg's Assassins" });
        }

        //Loads Villain and Henchmen Groups
        private void loadVillains()
        {
            villianGroups = [];
            //Core
            villianGroups.Add(new VillainGroup { Name = "Brotherhood", Expansion = LegendarySet.Core, Villain = true });
            villianGroups.Add(new VillainGroup { Name = "Enemies of Asgard", Expansion = LegendarySet.Core, Villain = true });
            villianGroups.Add(new VillainGroup { Name = "HYDRA", Expansion = LegendarySet.Core, Villain = true });
            villianGroups.Add(new VillainGroup { Name = "Masters of Evil", Expansion = LegendarySet.Core, Villain = true });
            villianGroups.Add(new VillainGroup { Name = "Radiation", Expansion = LegendarySet.Core, Villain = true });
            villianGroups.Add(new VillainGroup { Name = "Skrulls", Expansion = LegendarySet.Core, Villain = true });
            villianGroups.Add(new VillainGroup { Name = "Spider-Foes", Expansion = LegendarySet.Core, Villain = true });
            villianGroups.Add(new VillainGroup { Name = "Doombot Legion", Expansion = LegendarySet.Core, Henchmen = true });
            villianGroups.Add(new VillainGroup { Name = "Hand Ninjas", Expansion = LegendarySet.Core, Henchmen = true });
            villianGroups.Add(new VillainGroup { Name = "Savage Land Mutates", Expansion = LegendarySet.Core, Henchmen = true });
            villianGroups.Add(new VillainGroup { Name = "Sentinel", Expansion = LegendarySet.Core, Henchmen = true });

            //Villains
            villianGroups.Add(new VillainGroup { Name = "Avengers", Expansion = LegendarySet.Villains, Villain = true, Adversary = true });
            villianGroups.Add(new VillainGroup { Name = "Defenders", Expansion = LegendarySet.Villains, Villain = true, Adversary = true });
            villianGroups.Add(new VillainGroup { Name = "Marvel Knights", Expansion = LegendarySet.Villains, Villain = true, Adversary = true });
            villianGroups.Add(new VillainGroup { Name = "Spider Friends", Expansion = LegendarySet.Villains, Villain = true, Adversary = true });
            villianGroups.Add(new VillainGroup { Name = "Uncanny Avengers", Expansion = LegendarySet.Villains, Villain = true, Adversary = true });
            villianGroups.Add(new VillainGroup { Name = "Uncanny X-Men", Expansion = LegendarySet.Villains, Villain = true, Adversary = true });
            villianGroups.Add(new VillainGroup { Name = "X-Men First Class", Expansion = LegendarySet.Villains, Villain = true, Adversary = true });
            villianGroups.Add(new VillainGroup { Name = "Asgardian Warriors", Expansion = LegendarySet.Villains, Henchmen = true, Adversary = true });
            villianGroups.Add(new VillainGroup { Name = "Cops", Expansion = LegendarySet.Villains, Henchmen = true, Adversary = true });
            villianGroups.Add(new VillainGroup { Name = "Multiple Man", Expansion = LegendarySet.Villains, Henchmen = true, Adversary = true });
            villianGroups.Add(new VillainGroup { Name = "S.H.I.E.L.D. Assault Squad", Expansion = LegendarySet.Villains, Henchmen = true, Adversary = true });

            //Fear Itself
            villianGroups.Add(new VillainGroup { Name = "Uru-Enchanted Weapons", Expansion = LegendarySet.FearItself, Villain = true, Adversary = true });

            //Big Trouble in Little China
            villianGroups.Add(new VillainGroup { Name = "The Three Storms", Expansion = LegendarySet.BigTrouble, Villain = true });
            villianGroups.Add(new VillainGroup { Name = "Wing Kong Exchange", Expansion = LegendarySet.BigTrouble, Villain = true });
            villianGroups.Add(new VillainGroup { Name = "Lords of Death", Expansion = LegendarySet.BigTrouble, Henchmen = true });
            villianGroups.Add(new VillainGroup { Name = "Wing Kong Hatchet Men", Expansion = LegendarySet.BigTrouble, Henchmen = true });

            //Buffy
            villianGroups.Add(new VillainGroup { Name = "Initiative Experiments", Expansion = LegendarySet.Buffy, Villain = true });
            villianGroups.Add(new VillainGroup { Name = "Order of Aurelius", Expansion = LegendarySet.Buffy, Villain = true });
            villianGroups.Add(new VillainGroup { Name = "The Gentlemen", Expansion = LegendarySet.Buffy, Villain = true });
            villianGroups.Add(new VillainGroup { Name = "The Trio", Expansion = LegendarySet.Buffy, Villain = true });
            villianGroups.Add(new VillainGroup { Name = "Bringers", Expansion = LegendarySet.Buffy, Henchmen = true });
            villianGroups.Add(new VillainGroup { Name = "Glory's Minions", Expansion = LegendarySet.Buffy, Henchmen = true });
            villianGroups.Add(new VillainGroup { Name = "Turok-Han Vampires", Expansion = LegendarySet.Buffy, Henchmen = true });
            villianGroups.Add(new VillainGroup { Name = "Vampires", Expansion = LegendarySet.Buffy, Henchmen = true });

            //James Bond
            villianGroups.Add(new VillainGroup { Name = "Auric Enterprises", Expansion = LegendarySet.Bond, Villain = true });
            villianGroups.Add(new VillainGroup { Name = "Janus Syndicate", Expansion = LegendarySet.Bond, Villain = true });
            villianGroups.Add(new VillainGroup { Name = "Le Chiffre's Associates", Expansion = LegendarySet.Bond, Villain = true });
            villianGroups.Add(new VillainGroup { Name = "SPECTRE", Expansion = LegendarySet.Bond, Villain = true });
            villianGroups.Add(new VillainGroup { Name = "Crab Key Guards", Expansion = LegendarySet.Bond, Henchmen = true });
            villianGroups.Add(new VillainGroup { Name = "Janus Soldiers", Expansion = LegendarySet.Bond, Henchmen = true });

            //James Bond Expansion
            villianGroups.Add(new VillainGroup { Name = "Blofeld's Operatives", Expansion = LegendarySet.BondExpansion, Villain = true });
            villianGroups.Add(new VillainGroup { Name = "Kananga's Operatives", Expansion = LegendarySet.BondExpansion, Villain = true });
            villianGroups.Add(new VillainGroup { Name = "Piz Gloria Guards", Expansion = LegendarySet.BondExpansion, Henchmen = true });
            villianGroups.Add(new VillainGroup { Name = "San Monique Guards", Expansion = LegendarySet.BondExpansion, Henchmen = true });

            //The Spy Who Loved Me
            villianGroups.Add(new VillainGroup { Name = "Stromberg's Assassins", Expansion = LegendarySet.BondSpyWhoLovedMe, Villain = true });
            villianGroups.Add(new VillainGroup { Name = "Liparus Soldiers", Expansion = LegendarySet.BondSpyWhoLovedMe, Henchmen = true });
        }

        //Loads Heroes and the teams they carry
        private void loadHeroes()
        {
            heroes = [];
            //Core
            heroes.Add(new Hero { Name = "Black Widow", Expansion = LegendarySet.Core, CovertHero = true, TechHero = true, Team = LegendaryTeam.Avengers, Female = true });
            heroes.Add(new Hero { Name = "Captain America", Expansion = LegendarySet.Core, CovertHero = true, InstinctHero = true, StrengthHero = true, TechHero = true, Team = LegendaryTeam.Avengers, Male = true });
            heroes.Add(new Hero { Name = "Cyclops", Expansion = LegendarySet.Core, RangedHero = true, StrengthHero = true, Team = LegendaryTeam.XMen, Male = true });
            heroes.Add(new Hero { Name = "Deadpool", Expansion = LegendarySet.Core, CovertHero = true, InstinctHero = true, TechHero = true, Team = LegendaryTeam.None, Male = true });
            heroes.Add(new Hero { Name = "Emma Frost", Expansion = LegendarySet.Core, CovertHero = true, InstinctHero = true, RangedHero = true, StrengthHero = true, Team = LegendaryTeam.XMen, Female = true });
            heroes.Add(new Hero { Name = "Gambit", Expansion = LegendarySet.Core, CovertHero = true, InstinctHero = true, RangedHero = true, Team = LegendaryTeam.XMen, Male = true });
            heroes.Add(new Hero { Name = "Hawkeye", Expansion = LegendarySet.Core, InstinctHero = true, TechHero = true, Team = LegendaryTeam.Avengers, Male = true });
            heroes.Add(new Hero { Name = "Hulk", Expansion = LegendarySet.Core, InstinctHero = true, StrengthHero = true, Team = LegendaryTeam.Avengers, Male = true });
            heroes.Add(new Hero { Name = "Iron Man", Expansion = LegendarySet.Core, RangedHero = true, TechHero = true, Team = LegendaryTeam.Avengers, Male = true });
            heroes.Add(new Hero { Name = "Nick Fury", Expansion = LegendarySet.Core, CovertHero = true, StrengthHero = true, TechHero = true, Team = LegendaryTeam.SHIELD, Male = true });
            heroes.Add(new Hero { Name = "Rogue", Expansion = LegendarySet.Core, CovertHero = true, StrengthHero = true, Team = LegendaryTeam.XMen, Female = true });
            heroes.Add(new Hero { Name = "Spider-Man", Expansion = LegendarySet.Core, CovertHero = true, InstinctHero = true, StrengthHero = true, TechHero = true, Team = LegendaryTeam.SpiderFriends, Male = true });
            heroes.Add(new Hero { Name = "Storm", Expansion = LegendarySet.Core, CovertHero = true, RangedHero = true, Team = LegendaryTeam.XMen, Female = true });
            heroes.Add(new Hero { Name = "Thor", Expansion = LegendarySet.Core, RangedHero = true, StrengthHero = true, Team = LegendaryTeam.Avengers, Male = true });
            heroes.Add(new Hero { Name = "Wolverine", Expansion = LegendarySet.Core, InstinctHero = true, Team = LegendaryTeam.XMen, Male = true });

            //Villains
            heroes.Add(new Hero { Name = "Bullseye", Expansion = LegendarySet.Villains, Ally = true, InstinctHero = true, RangedHero = true, Team = LegendaryTeam.CrimeSyndicate, Male = true });
            heroes.Add(new Hero { Name = "Dr. Octopus", Expansion = LegendarySet.Villains, Ally = true, StrengthHero = true, TechHero = true, Team = LegendaryTeam.SinisterSix, Male = true });
            heroes.Add(new Hero { Name = "Electro", Expansion = LegendarySet.Villains, Ally = true, RangedHero = true, TechHero = true, Team = LegendaryTeam.SinisterSix, Male = true });
            heroes.Add(new Hero { Name = "Enchantress", Expansion = LegendarySet.Villains, Ally = true, CovertHero = true, RangedHero = true, Team = LegendaryTeam.FoesOfAsgard, Female = true });
            heroes.Add(new Hero { Name = "Green Goblin", Expansion = LegendarySet.Villains, Ally = true, RangedHero = true, TechHero = true, Team = LegendaryTeam.SinisterSix, Male = true });
            heroes.Add(new Hero { Name = "Juggernaut", Expansion = LegendarySet.Villains, Ally = true, InstinctHero = true, StrengthHero = true, Team = LegendaryTeam.Brotherhood, Male = true });
            heroes.Add(new Hero { Name = "Kingpin", Expansion = LegendarySet.Villains, Ally = true, CovertHero = true, StrengthHero = true, Team = LegendaryTeam.CrimeSyndicate, Male = true });
            heroes.Add(new Hero { Name = "Kraven", Expansion = LegendarySet.Villains, Ally = true, InstinctHero = true, StrengthHero = true, Team = LegendaryTeam.SinisterSix, Male = true });
            heroes.Add(new Hero { Name = "Loki", Expansion = LegendarySet.Villains, Ally = true, CovertHero = true, RangedHero = true, Team = LegendaryTeam.FoesOfAsgard, Male = true });
            heroes.Add(new Hero { Name = "Magneto", Expansion = LegendarySet.Villains, Ally = true, RangedHero = true, StrengthHero = true, Team = LegendaryTeam.Brotherhood, Male = true });
            heroes.Add(new Hero { Name = "Mysterio", Expansion = LegendarySet.Villains, Ally = true, CovertHero = true, TechHero = true, Team = LegendaryTeam.SinisterSix, Male = true });
            heroes.Add(new Hero { Name = "Mystique", Expansion = LegendarySet.Villains, Ally = true, CovertHero = true, InstinctHero = true, Team = LegendaryTeam.Brotherhood, Female = true });
            heroes.Add(new Hero { Name = "Sabretooth", Expansion = LegendarySet.Villains, Ally = true, InstinctHero = true, StrengthHero = true, Team = LegendaryTeam.Brotherhood, Male = true });
            heroes.Add(new Hero { Name = "Ultron", Expansion = LegendarySet.Villains, Ally = true, RangedHero = true, TechHero = true, Team = LegendaryTeam.CrimeSyndicate, Male = true });
            heroes.Add(new Hero { Name = "Venom", Expansion = LegendarySet.Villains, Ally = true, CovertHero = true, StrengthHero = true, Team = LegendaryTeam.SinisterSix, Male = true });

            //Fear Itself
            heroes.Add(new Hero { Name = "Greithoth, Breaker of Wills", Expansion = LegendarySet.FearItself, Ally = true, CovertHero = true, StrengthHero = true, Team = LegendaryTeam.FoesOfAsgard, Male = true });
            heroes.Add(new Hero { Name = "Kuurth, Breaker of Stone", Expansion = LegendarySet.FearItself, Ally = true, StrengthHero = true, Team = LegendaryTeam.FoesOfAsgard, Male = true });
            heroes.Add(new Hero { Name = "Nerkkod, Breaker of Oceans", Expansion = LegendarySet.FearItself, Ally = true, InstinctHero = true, StrengthHero = true, Team = LegendaryTeam.FoesOfAsgard, Male = true });
            heroes.Add(new Hero { Name = "Nul, Breaker of Worlds", Expansion = LegendarySet.FearItself, Ally = true, InstinctHero = true, StrengthHero = true, Team = LegendaryTeam.FoesOfAsgard, Male = true });
            heroes.Add(new Hero { Name = "Skadi", Expansion = LegendarySet.FearItself, Ally = true, CovertHero = true, RangedHero = true, Team = LegendaryTeam.HYDRA, Female = true });
            heroes.Add(new Hero { Name = "Skirn, Breaker of Men", Expansion = LegendarySet.FearItself, Ally = true, InstinctHero = true, StrengthHero = true, Team = LegendaryTeam.FoesOfAsgard, Female = true });

            //Big Trouble in Little China
            heroes.Add(new Hero { Name = "Eddie Lee", Expansion = LegendarySet.BigTrouble, InstinctHero = true, TechHero = true, Team = LegendaryTeam.None, Male = true });
            heroes.Add(new Hero { Name = "Egg Shen", Expansion = LegendarySet.BigTrouble, CovertHero = true, RangedHero = true, Team = LegendaryTeam.None, Male = true });
            heroes.Add(new Hero { Name = "Gracie Law", Expansion = LegendarySet.BigTrouble, CovertHero = true, InstinctHero = true, Team = LegendaryTeam.None, Female = true });
            heroes.Add(new Hero { Name = "Jack Burton", Expansion = LegendarySet.BigTrouble, InstinctHero = true, StrengthHero = true, Team = LegendaryTeam.None, Male = true });
            heroes.Add(new Hero { Name = "Margo", Expansion = LegendarySet.BigTrouble, CovertHero = true, TechHero = true, Team = LegendaryTeam.None, Female = true });
            heroes.Add(new Hero { Name = "Miao Yin", Expansion = LegendarySet.BigTrouble, CovertHero = true, InstinctHero = true, Team = LegendaryTeam.None, Female = true });
            heroes.Add(new Hero { Name = "Wang Chi", Expansion = LegendarySet.BigTrouble, InstinctHero = true, StrengthHero = true, Team = LegendaryTeam.None, Male = true });

            //Buffy
            heroes.Add(new Hero { Name = "Angel (Buffy)", Expansion = LegendarySet.Buffy, CanBeDamned = true, CovertHero = true, StrengthHero = true, Team = LegendaryTeam.Supernatural, Male = true });
            heroes.Add(new Hero { Name = "Anya", Expansion = LegendarySet.Buffy, CovertHero = true, RangedHero = true, Team = LegendaryTeam.Supernatural, Female = true });
            heroes.Add(new Hero { Name = "Buffy", Expansion = LegendarySet.Buffy, InstinctHero = true, StrengthHero = true, Team = LegendaryTeam.Slayers, Female = true });
            heroes.Add(new Hero { Name = "Cordelia", Expansion = LegendarySet.Buffy, CovertHero = true, InstinctHero = true, Team = LegendaryTeam.Scoobies, Female = true });
            heroes.Add(new Hero { Name = "Dawn", Expansion = LegendarySet.Buffy, CovertHero = true, InstinctHero = true, Team = LegendaryTeam.Scoobies, Female = true });
            heroes.Add(new Hero { Name = "Faith", Expansion = LegendarySet.Buffy, CanBeDamned = true, InstinctHero = true, StrengthHero = true, Team = LegendaryTeam.Slayers, Female = true });
            heroes.Add(new Hero { Name = "Giles", Expansion = LegendarySet.Buffy, RangedHero = true, TechHero = true, Team = LegendaryTeam.Watchers, Male = true });
            heroes.Add(new Hero { Name = "Oz", Expansion = LegendarySet.Buffy, InstinctHero = true, StrengthHero = true, Team = LegendaryTeam.Supernatural, Male = true });
            heroes.Add(new Hero { Name = "Riley", Expansion = LegendarySet.Buffy, StrengthHero = true, TechHero = true, Team = LegendaryTeam.Initiative, Male = true });
            heroes.Add(new Hero { Name = "Spike", Expansion = LegendarySet.Buffy, CanBeDamned = true, InstinctHero = true, StrengthHero = true, Team = LegendaryTeam.Supernatural, Male = true });
            heroes.Add(new Hero { Name = "Tara", Expansion = LegendarySet.Buffy, CovertHero = true, RangedHero = true, Team = LegendaryTeam.Scoobies, Female = true });
            heroes.Add(new Hero { Name = "Wesley", Expansion = LegendarySet.Buffy, CovertHero = true, TechHero = true, Team = LegendaryTeam.Watchers, Male = true });
            heroes.Add(new Hero { Name = "Willow", Expansion = LegendarySet.Buffy, CanBeDamned = true, RangedHero = true, TechHero = true, Team = LegendaryTeam.Scoobies, Female = true });
            heroes.Add(new Hero { Name = "Xander", Expansion = LegendarySet.Buffy, InstinctHero = true, TechHero = true, Team = LegendaryTeam.Scoobies, Male = true });

            //James Bond
            heroes.Add(new Hero { Name = "Felix Leiter", Expansion = LegendarySet.Bond, RangedHero = true, TechHero = true, Team = LegendaryTeam.None, Male = true });
            heroes.Add(new Hero { Name = "Honey Ryder", Expansion = LegendarySet.Bond, CovertHero = true, InstinctHero = true, Team = LegendaryTeam.None, Female = true });
            heroes.Add(new Hero { Name = "James Bond (Casino Royale)", Expansion = LegendarySet.Bond, JamesBond = true, InstinctHero = true, StrengthHero = true, Team = LegendaryTeam.None, Male = true });
            heroes.Add(new Hero { Name = "James Bond (Dr. No)", Expansion = LegendarySet.Bond, JamesBond = true, CovertHero = true, InstinctHero = true, Team = LegendaryTeam.None, Male = true });
            heroes.Add(new Hero { Name = "James Bond (GoldenEye)", Expansion = LegendarySet.Bond, JamesBond = true, RangedHero = true, TechHero = true, Team = LegendaryTeam.None, Male = true });
            heroes.Add(new Hero { Name = "James Bond (Goldfinger)", Expansion = LegendarySet.Bond, JamesBond = true, CovertHero = true, TechHero = true, Team = LegendaryTeam.None, Male = true });
            heroes.Add(new Hero { Name = "Natalya Simonova", Expansion = LegendarySet.Bond, CovertHero = true, TechHero = true, Team = LegendaryTeam.None, Female = true });
            heroes.Add(new Hero { Name = "Pussy Galore", Expansion = LegendarySet.Bond, InstinctHero = true, TechHero = true, Team = LegendaryTeam.None, Female = true });
            heroes.Add(new Hero { Name = "Q", Expansion = LegendarySet.Bond, TechHero = true, Team = LegendaryTeam.None, Male = true });
            heroes.Add(new Hero { Name = "Vesper Lynd", Expansion = LegendarySet.Bond, CovertHero = true, TechHero = true, Team = LegendaryTeam.None, Female = true });

            //James Bond Expansion
            heroes.Add(new Hero { Name = "James Bond (Live and Let Die)", Expansion = LegendarySet.BondExpansion, JamesBond = true, CovertHero = true, TechHero = true, Team = LegendaryTeam.None, Male = true });
            heroes.Add(new Hero { Name = "James Bond (On Her Majesty's Secret Service)", Expansion = LegendarySet.BondExpansion, JamesBond = true, InstinctHero = true, StrengthHero = true, Team = LegendaryTeam.None, Male = true });
            heroes.Add(new Hero { Name = "Solitaire", Expansion = LegendarySet.BondExpansion, CovertHero = true, RangedHero = true, Team = LegendaryTeam.None, Female = true });
            heroes.Add(new Hero { Name = "Tracy di Vicenzo", Expansion = LegendarySet.BondExpansion, InstinctHero = true, TechHero = true, Team = LegendaryTeam.None, Female = true });

            //The Spy Who Loved Me
            heroes.Add(new Hero { Name = "Anya Amasova", Expansion = LegendarySet.BondSpyWhoLovedMe, CovertHero = true, TechHero = true, Team = LegendaryTeam.None, Female = true });
            heroes.Add(new Hero { Name = "James Bond (The Spy Who Loved Me)", Expansion = LegendarySet.BondSpyWhoLovedMe, JamesBond = true, CovertHero = true, InstinctHero = true, Team = LegendaryTeam.None, Male = true });

            // The team pick lists offer every team a hero carries, so they follow the heroes.
            HeroicTeams = heroes.Select(h => h.Team.Name).Where(t => !string.IsNullOrEmpty(t)).Distinct().OrderBy(t => t).ToList();
        }

        //Loads Schemes and Plots
        private void loadSchemes()
        {
            schemes = [];
            //Core
            schemes.Add(new SchemeBankRobbery());
            schemes.Add(new SchemeCivilWar());
            schemes.Add(new SchemeCosmicCube());
            schemes.Add(new SchemeDarkPortal());
            schemes.Add(new SchemeKillbots());
            schemes.Add(new SchemeLegacyVirus());
            schemes.Add(new SchemePrisonBreakout());
            schemes.Add(new SchemeSkrullInvasion());

            //Dark City
            schemes.Add(new SchemeBabyHope());
            schemes.Add(new SchemeCrimeWave());
            schemes.Add(new SchemeEarthquake());
            schemes.Add(new SchemeHeliCarrier());
            schemes.Add(new SchemePlutonium());
            schemes.Add(new SchemeSaveHumanity());
            schemes.Add(new SchemeTransformCitizens());
            schemes.Add(new SchemeXcutionersSong());

            //Fantastic Four
            schemes.Add(new SchemeCosmicRays());
            schemes.Add(new SchemeFloodThePlanet());
            schemes.Add(new SchemeInvincibleForceField());
            schemes.Add(new SchemeNegativeZone());

            //Paint the Town Red
            schemes.Add(new SchemeCloneSaga());
            schemes.Add(new SchemeDailyBugle());
            schemes.Add(new SchemeSpiderDNA());
            schemes.Add(new SchemeWebOfLies());

            //Guardians Of The Galaxy
            schemes.Add(new SchemeForgeInfinityGauntlet());
            schemes.Add(new SchemeIntergalacticNegaBomb());
            schemes.Add(new SchemeKreeSkrullWar());
            schemes.Add(new SchemeUniteShards());

            //Secret Wars Vol 1
            schemes.Add(new SchemeBuildArmy());
            schemes.Add(new SchemeCorruptNextGeneration());
            schemes.Add(new SchemeCrushThem());
            schemes.Add(new SchemeDarkAlliance());
            schemes.Add(new SchemeFragmentedRealities());
            schemes.Add(new SchemeMasterOfTyrants());
            schemes.Add(new SchemePanDimensionalPlague());
            schemes.Add(new SchemeSmashDimensions());

            //Secret Wars Vol 2
            schemes.Add(new SchemeDeadlansHordes());
            schemes.Add(new SchemeEnthroneBarons());
            schemes.Add(new SchemeFountainOfEternalLife());
            schemes.Add(new SchemeGodEmperorOfBattleworld());
            schemes.Add(new SchemeMarkOfKhonshu());
            schemes.Add(new SchemeMasterMyteriesOfKungFu());
            schemes.Add(new SchemeSecretWars());
            schemes.Add(new SchemeSinisterAmbitions());

            //Captain America
            schemes.Add(new SchemeBrainwashMilitary());
            schemes.Add(new SchemeChangeWWII());
            schemes.Add(new SchemeSlayHeroesAncestors());
            schemes.Add(new SchemeUnbreakableEnigmaCode());

            //Civil War
            schemes.Add(new SchemeAvengersVsXMen());
            schemes.Add(new SchemeDarkReignOfHammer());
            schemes.Add(new SchemeEpicCivilWar());
            schemes.Add(new SchemeImprisonUnregistered());
            schemes.Add(new SchemeNitro());
            schemes.Add(new SchemePredictFutureCrime());
            schemes.Add(new SchemeRevealHeroesIdentity());
            schemes.Add(new SchemeSplitByCivilWar());

            //Deadpool
            schemes.Add(new SchemeChimichanga());
            schemes.Add(new SchemeDeadpoolKills());
            schemes.Add(new SchemeDeadpoolScheme());
            schemes.Add(new SchemeHateDeadpool());

            //Noir
            schemes.Add(new SchemeFiveFamiliesOfCrime());
            schemes.Add(new SchemeHiddenHeartOfDarkness());
            schemes.Add(new SchemeSilenceTheWitnesses());
            schemes.Add(new SchemeSplitPersonalityKiller());

            //X-Men
            schemes.Add(new SchemeAlienBroodEncounters());
            schemes.Add(new SchemeAntiMutantHatred());
            schemes.Add(new SchemeDangerRoomGoesBerserk());
            schemes.Add(new SchemeDarkPhoenixSaga());
            schemes.Add(new SchemeHorrorOfHorrors());
            schemes.Add(new SchemeMutantHuntingSentinels());
            schemes.Add(new SchemeNuclearArmageddon());
            schemes.Add(new SchemeTelevisedDeathtraps());

            //Spider-Man Homecoming
            schemes.Add(new SchemeDistractTheHero());
            schemes.Add(new SchemeFerryDisaster());
            schemes.Add(new SchemeScavengeAlienWeaponry());
            schemes.Add(new SchemeWashingtonMonument());

            //Champions
            schemes.Add(new SchemeClashMonstersUnleashed());
            schemes.Add(new SchemeDivideAndConquer());
            schemes.Add(new SchemeHypnotizeEveryHuman());
            schemes.Add(new SchemeStealAllOxygenOnEarth());

            //World War Hulk
            schemes.Add(new SchemeBreakPlanetAsunder());
            schemes.Add(new SchemeCytoplasmSpikeInvasion());
            schemes.Add(new SchemeFallOfTheHulks());
            schemes.Add(new SchemeGladiatorPitsOfSakaar());
            schemes.Add(new SchemeMutatingGammaRays());
            schemes.Add(new SchemeShootHulkIntoSpace());
            schemes.Add(new SchemeSubjugateWithObedienceDisks());
            schemes.Add(new SchemeWorldWarHulk());

            //Phase 1
            schemes.Add(new SchemeAsgardUnderSiege());
            schemes.Add(new SchemeDestroyCities());
            schemes.Add(new SchemeEnslaveMindsWithScepter());
            schemes.Add(new SchemeInvadeAsgard());
            schemes.Add(new SchemePalladiumPoisoning());
            schemes.Add(new SchemeReplaceWithHydra());

            //Ant-Man
            schemes.Add(new SchemeAgeOfUltron());
            schemes.Add(new SchemePullEarthIntoMedievalTimes());
            schemes.Add(new SchemeTransformIntoGiantAnts());
            schemes.Add(new SchemeTrapHeroesInMicroverse());

            //Venom
            schemes.Add(new SchemeInvasionVenomSymbiotes());
            schemes.Add(new SchemeMaximumCarnage());
            schemes.Add(new SchemeParalyzingVenom());
            schemes.Add(new SchemeSymbioticAbsorption());

            //Revelations
            schemes.Add(new SchemeEarthquakeDrainsOcean());
            schemes.Add(new SchemeHouseOfM());
            schemes.Add(new SchemeHydraCorruption());
            schemes.Add(new SchemeKorvacSaga());

            //S.H.I.E.L.D.
            schemes.Add(new SchemeHailHydra());
            schemes.Add(new SchemeHydraHelicarriers());
            schemes.Add(new SchemeSecretEmpireOfBetrayal());
            schemes.Add(new SchemeShieldVsHydra());

            //Heroes Of Asgard
            schemes.Add(new SchemeAsgardianTest());
            schemes.Add(new SchemeRagnarok());
            schemes.Add(new SchemeSvartalfheim());
            schemes.Add(new SchemeWarOfTheFrostGiants());

            //New Mutants
            schemes.Add(new SchemeCrashMoon());
            schemes.Add(new SchemeDemonBearSaga());
            schemes.Add(new SchemeSuperhumanBaseball());
            schemes.Add(new SchemeTrappedAsylum());

            //Into The Cosmos
            schemes.Add(new SchemeAnnihilationConquest());
            schemes.Add(new SchemeConquestOfChampions());
            schemes.Add(new SchemeDestroyNovaCorps());
            schemes.Add(new SchemeTurnAdamWarlock());

            //Realm Of Kings
            schemes.Add(new SchemeDevolveWithXerogen());
            schemes.Add(new SchemeRuinWedding());
            schemes.Add(new SchemeTornadoOfTerrigen());
            schemes.Add(new SchemeWarOfKings());

            //Annihilation
            schemes.Add(new SchemeBreachParallelDimensions());
            schemes.Add(new SchemeHumanityOnTrial());
            schemes.Add(new SchemePulseWavesFromNegativeZone());
            schemes.Add(new SchemeSneakAttackHeroesHomes());

            //Messiah Complex
            schemes.Add(new SchemeDrainMutantPowersTo());
            schemes.Add(new SchemeHackCerebroServersTo());
            schemes.Add(new SchemeRaidGeneBanksTo());
            schemes.Add(new SchemeHireSingularityInvestigationsTo());

            //Doctor Strange and the Shadows of Nightmare
            schemes.Add(new SchemeClaimSoulsForDemons());
            schemes.Add(new SchemeCursedPagesDarkholdTome());
            schemes.Add(new SchemeDuelsScienceMagic());
            schemes.Add(new SchemeWarDreamDimension());

            //Marvel Studios Guardians of the Galaxy
            schemes.Add(new SchemeAbiliskSpaceMonster());
            schemes.Add(new SchemeAwesomeMixTape());
            schemes.Add(new SchemeInescapableSpacePrison());
            schemes.Add(new SchemeProvokeWarFleet());

            //Black Panther
            schemes.Add(new SchemePlunderVibranium());
            schemes.Add(new SchemePoisonLakesWithNanites());
            schemes.Add(new SchemeProvokeClashOfNations());
            schemes.Add(new SchemeSeizeWakandaThrone());

            //Black Widow
            schemes.Add(new SchemeCorruptSpyAgencies());
            schemes.Add(new SchemeFrameHeroesMurder());
            schemes.Add(new SchemeSniperRifleAssassins());
            schemes.Add(new SchemeTrainBlackWidows());

            //Infinity Saga
            schemes.Add(new SchemeHalveLife());
            schemes.Add(new SchemeSoulStone());
            schemes.Add(new SchemeTimeHeist());
            schemes.Add(new SchemeWarpRealityTVShow());

            //Midnight Sons
            schemes.Add(new SchemeMidnightMassacre());
            schemes.Add(new SchemeSireVampires());
            schemes.Add(new SchemeSummonChthon());
            schemes.Add(new SchemeWageAtBlackJack());

            //What If..?
            schemes.Add(new SchemeBreachRealities());
            schemes.Add(new SchemeInterstellarZoo());
            schemes.Add(new SchemeMarvelZombies());
            schemes.Add(new SchemeTrashEarth());

            //Ant-Man and the Wasp
            schemes.Add(new SchemeAuctionShrinkTech());
            schemes.Add(new SchemeEscapeImprisoningDimension());
            schemes.Add(new SchemeSafeguardDarkSecrets());
            schemes.Add(new SchemeSiphonEnergyFromQuantumRealm());

            //Villains
            schemes.Add(new PlotCageVillains());
            schemes.Add(new PlotCrownThor());
            schemes.Add(new PlotCrushHYDRA());
            schemes.Add(new PlotGraduationXAcademy());
            schemes.Add(new PlotInfiltrateLair());
            schemes.Add(new PlotMegavaultPrison());
            schemes.Add(new PlotResurrectHeroes());
            schemes.Add(new PlotWarMachineArmor());

            //Fear Itself
            schemes.Add(new PlotFearItself());
            schemes.Add(new PlotLastStandAvengersTower());
            schemes.Add(new PlotTheTraitor());

            //Big Trouble in Little China
            schemes.Add(new SchemeAssassination());
            schemes.Add(new SchemeCorruptTrueHeroes());
            schemes.Add(new SchemeDestroyChinatownsDreams());
            schemes.Add(new SchemeEnforceVillainousHierarchy());
            schemes.Add(new SchemeFillTheHell());
            schemes.Add(new SchemeFloodChinatownInMediocrity());
            schemes.Add(new SchemeForgeCrimeSyndicate());
            schemes.Add(new SchemeKillUncleChu());
            schemes.Add(new SchemeOneAndSamePerson());
            schemes.Add(new SchemeOpenTheHellGates());
            schemes.Add(new SchemeRampageForSacrifices());
            schemes.Add(new SchemeRuinSanFran());

            //Buffy
            schemes.Add(new SchemeConvertToEvil());
            schemes.Add(new SchemeDarknessFalls());
            schemes.Add(new SchemeEpicStruggle());
            schemes.Add(new SchemeHellmouthOpening());
            schemes.Add(new SchemeRoadToDamnation());
            schemes.Add(new SchemeSummonUberVamps());
            schemes.Add(new SchemeTwilightTerror());
            schemes.Add(new SchemeVileAgenda());

            //James Bond
            schemes.Add(new SchemeBuildIslandLair());
            schemes.Add(new SchemeCasinoRoyale());
            schemes.Add(new SchemeDuelToTheDeath());
            schemes.Add(new SchemeFakeOwnDeath());
            schemes.Add(new SchemeFinancialMeltdown());
            schemes.Add(new SchemeOperationGrandSlam());
            schemes.Add(new SchemeSellingSecrets());
            schemes.Add(new SchemeSmugglingRing());

            //James Bond Expansion
            schemes.Add(new SchemeAngelsOfDeath());
            schemes.Add(new SchemeEscapeCustody());
            schemes.Add(new SchemeExpandDrugEmpire());
            schemes.Add(new SchemeOmegaVirus());

            //The Spy Who Loved Me
            schemes.Add(new SchemeCreateWorldBeneathSea());
            schemes.Add(new SchemeInciteNuclearWar());
        }

        //Loads the Unveiled Schemes that Veiled Schemes reveal
        private void loadUnveiledSchemes()
        {
            unveiledSchemes = [];
            //Messiah Complex
            unveiledSchemes.Add(new UnveiledScheme { Name = "...Open Rifts To Future Timelines", Expansion = LegendarySet.MessiahComplex });
            unveiledSchemes.Add(new UnveiledScheme { Name = "...Reveal The Heroes' Evil Clones", Expansion = LegendarySet.MessiahComplex });
            unveiledSchemes.Add(new UnveiledScheme { Name = "...Unleash An Anti-Mutant Bioweapon", Expansion = LegendarySet.MessiahComplex });
        }

        //Loads Mission Groups
        private void loadMissions()
        {
            Missions = [];
            //James Bond
            Missions.Add(new Mission { Name = "A Duel To The Death", Expansion = LegendarySet.Bond });
            Missions.Add(new Mission { Name = "Casino Royale Tournament", Expansion = LegendarySet.Bond });
            Missions.Add(new Mission { Name = "Operation: Grand Slam", Expansion = LegendarySet.Bond });
            Missions.Add(new Mission { Name = "Worldwide Financial Meltdown", Expansion = LegendarySet.Bond });

            //James Bond Expansion
            Missions.Add(new Mission { Name = "Expand Drug Empire", Expansion = LegendarySet.BondExpansion });

            //The Spy Who Loved Me
            Missions.Add(new Mission { Name = "Incite Nuclear War", Expansion = LegendarySet.BondSpyWhoLovedMe });
        }

        //Loads Game Boards
        private void loadBoards()
        {
            Boards = [];
            Boards.Add(new GameBoard { Name = "Standard", Expansion = LegendarySet.Core });
            Boards.Add(new GameBoard { Name = "Helicarrier", Expansion = LegendarySet.SHIELD, Helicarrier = true });
            Boards.Add(new GameBoard { Name = "Lair", Expansion = LegendarySet.Villains, Lair = true });
            Boards.Add(new GameBoard { Name = "Chinatown", Expansion = LegendarySet.BigTrouble });
            Boards.Add(new GameBoard { Name = "Sunnydale", Expansion = LegendarySet.Buffy });
            Boards.Add(new GameBoard { Name = "Q Branch", Expansion = LegendarySet.Bond });
        }
    }
}
