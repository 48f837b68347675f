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

            //Dimensions
            masterMinds.Add(new MasterMind { Name = "J'son", Expansion = LegendarySet.Dimensions, Attack = 9, EpicAttack = 11, AlwaysLeads = "Spider-Infected" });
            masterMinds.Add(new MasterMind { Name = "Mojo", Expansion = LegendarySet.Dimensions, Attack = 6, EpicAttack = 7, AlwaysLeads = "Mojoverse" });

            //Revelations
            masterMinds.Add(new MasterMind { Name = "Grim Reaper", Expansion = LegendarySet.Revelations, Attack = 8, EpicAttack = 9, AlwaysLeads = "Lethal Legion" });
            masterMinds.Add(new MasterMind { Name = "Mandarin", Expansion = LegendarySet.Revelations, Attack = 16, EpicAttack = 18, AlwaysLeads = "Mandarin's Rings" });
            masterMinds.Add(new MasterMind { Name = "The Hood", Expansion = LegendarySet.Revelations, Attack = 9, EpicAttack = 10, AlwaysLeads = "Dark Avengers" });

            //S.H.I.E.L.D.
            masterMinds.Add(new MasterMind { Name = "Hydra High Council", Expansion = LegendarySet.SHIELD, Attack = 10, EpicAttack = 12, AlwaysLeads = "Hydra Elite" });
            masterMinds.Add(new MasterMind { Name = "Hydra Super-Adaptoid", Expansion = LegendarySet.SHIELD, Attack = 9, EpicAttack = 11, AlwaysLeads = "A.I.M., Hydra Offshoot" });

            //Heroes Of Asgard
            masterMinds.Add(new MasterMind { Name = "Hela, Goddess of Death", Expansion = LegendarySet.Asgard, Attack = 10, EpicAttack = 12, AlwaysLeads = "Omens of Ragnarok" });
            masterMinds.Add(new MasterMind { Name = "Malekith the Accursed", Expansion = LegendarySet.Asgard, Attack = 9, EpicAttack = 11, AlwaysLeads = "Dark Council" });

            //New Mutants
            masterMinds.Add(new MasterMind { Name = "Belasco, Demon Lord of Limbo", Expansion = LegendarySet.NewMutants, Attack = 10, EpicAttack = 12, AlwaysLeads = "Demons of Limbo" });
            masterMinds.Add(new MasterMind { Name = "Emma Frost, The White Queen", Expansion = LegendarySet.NewMutants, Attack = 9, EpicAttack = 11, AlwaysLeads = "Hellions" });

            //Into The Cosmos
            masterMinds.Add(new MasterMind { Name = "Grandmaster", Expansion = LegendarySet.Cosmos, Attack = 10, EpicAttack = 11, AlwaysLeads = "Elders of the Universe" });
            masterMinds.Add(new MasterMind { Name = "Magus", Expansion = LegendarySet.Cosmos, Attack = 10, EpicAttack = 12, AlwaysLeads = "Universal Church of Truth" });
            masterMinds.Add(new MasterMind { Name = "The Beyonder", Expansion = LegendarySet.Cosmos, Attack = 13, EpicAttack = 14, AlwaysLeads = "Sidera Maris, Bridge Builders" });

            //Realm Of Kings
            masterMinds.Add(new MasterMind { Name = "Emperor Vulcan of the Shi'ar", Expansion = LegendarySet.RealmOfKings, Attack = 10, EpicAttack = 12, AlwaysLeads = "Shi'ar Imperial Elite" });
            masterMinds.Add(new MasterMind { Name = "Maximus the Mad", Expansion = LegendarySet.RealmOfKings, Attack = 9, EpicAttack = 11, AlwaysLeads = "Inhuman Rebellion" });

            //Annihilation
            masterMinds.Add(new MasterMind { Name = "Annihilus", Expansion = LegendarySet.Annihilation, Attack = 10, EpicAttack = 12, AlwaysLeads = "Annihilation Wave" });
            masterMinds.Add(new MasterMind { Name = "Blastaar", Expansion = LegendarySet.Annihilation, Attack = 9, EpicAttack = 11, AlwaysLeads = "Negative Zone Warriors" });

            //Messiah Complex
            masterMinds.Add(new MasterMind { Name = "Bastion, Fused Sentinel", Expansion = LegendarySet.MessiahComplex, Attack = 10, EpicAttack = 12, AlwaysLeads = "Purifiers" });
            masterMinds.Add(new MasterMind { Name = "Exodus", Expansion = LegendarySet.MessiahComplex, Attack = 10, EpicAttack = 12, AlwaysLeads = "Acolytes" });
            masterMinds.Add(new MasterMind { Name = "Lady Deathstrike", Expansion = LegendarySet.MessiahComplex, Attack = 9, EpicAttack = 11, AlwaysLeads = "Reavers" });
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

            //Dimensions
            villianGroups.Add(new VillainGroup { Name = "Mojoverse", Expansion = LegendarySet.Dimensions, Villain = true });
            villianGroups.Add(new VillainGroup { Name = "Spider-Infected", Expansion = LegendarySet.Dimensions, Henchmen = true });

            //Revelations
            villianGroups.Add(new VillainGroup { Name = "Dark Avengers", Expansion = LegendarySet.Revelations, Villain = true });
            villianGroups.Add(new VillainGroup { Name = "Lethal Legion", Expansion = LegendarySet.Revelations, Villain = true });
            villianGroups.Add(new VillainGroup { Name = "Hydra Base", Expansion = LegendarySet.Revelations, Henchmen = true });
            villianGroups.Add(new VillainGroup { Name = "Mandarin's Rings", Expansion = LegendarySet.Revelations, Henchmen = true });

            //S.H.I.E.L.D.
            villianGroups.Add(new VillainGroup { Name = "A.I.M., Hydra Offshoot", Expansion = LegendarySet.SHIELD, Villain = true });
            villianGroups.Add(new VillainGroup { Name = "Hydra Elite", Expansion = LegendarySet.SHIELD, Villain = true });

            //Heroes Of Asgard
            villianGroups.Add(new VillainGroup { Name = "Dark Council", Expansion = LegendarySet.Asgard, Villain = true });
            villianGroups.Add(new VillainGroup { Name = "Omens of Ragnarok", Expansion = LegendarySet.Asgard, Villain = true });
            villianGroups.Add(new VillainGroup { Name = "Frost Giant Invaders", Expansion = LegendarySet.Asgard, Henchmen = true });

            //New Mutants
            villianGroups.Add(new VillainGroup { Name = "Demons of Limbo", Expansion = LegendarySet.NewMutants, Villain = true });
            villianGroups.Add(new VillainGroup { Name = "Hellions", Expansion = LegendarySet.NewMutants, Villain = true });

            //Into The Cosmos
            villianGroups.Add(new VillainGroup { Name = "Black Order of Thanos", Expansion = LegendarySet.Cosmos, Villain = true });
            villianGroups.Add(new VillainGroup { Name = "Elders of the Universe", Expansion = LegendarySet.Cosmos, Villain = true });
            villianGroups.Add(new VillainGroup { Name = "Universal Church of Truth", Expansion = LegendarySet.Cosmos, Villain = true });
            villianGroups.Add(new VillainGroup { Name = "Sidera Maris, Bridge Builders", Expansion = LegendarySet.Cosmos, Henchmen = true });

            //Realm Of Kings
            villianGroups.Add(new VillainGroup { Name = "Inhuman Rebellion", Expansion = LegendarySet.RealmOfKings, Villain = true });
            villianGroups.Add(new VillainGroup { Name = "Shi'ar Imperial Elite", Expansion = LegendarySet.RealmOfKings, Villain = true });

            //Annihilation
            villianGroups.Add(new VillainGroup { Name = "Annihilation Wave", Expansion = LegendarySet.Annihilation, Villain = true });
            villianGroups.Add(new VillainGroup { Name = "Negative Zone Warriors", Expansion = LegendarySet.Annihilation, Villain = true });

            //Messiah Complex
            villianGroups.Add(new VillainGroup { Name = "Acolytes", Expansion = LegendarySet.MessiahComplex, Villain = true });
            villianGroups.Add(new VillainGroup { Name = "Purifiers", Expansion = LegendarySet.MessiahComplex, Villain = true });
            villianGroups.Add(new VillainGroup { Name = "Reavers", Expansion = LegendarySet.MessiahComplex, Villain = true });
            villianGroups.Add(new VillainGroup { Name = "Mutant Response Division", Expansion = LegendarySet.MessiahComplex, Henchmen = true });
            villianGroups.Add(new VillainGroup { Name = "Sapien League", Expansion = LegendarySet.MessiahComplex, Henchmen = true });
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

            //Dimensions
            heroes.Add(new Hero { Name = "Howard the Duck", Expansion = LegendarySet.Dimensions, CovertHero = true, TechHero = true, Team = LegendaryTeam.None, Male = true });
            heroes.Add(new Hero { Name = "Jessica Jones", Expansion = LegendarySet.Dimensions, InstinctHero = true, StrengthHero = true, Team = LegendaryTeam.MarvelKnights, Female = true });
            heroes.Add(new Hero { Name = "Man-Thing", Expansion = LegendarySet.Dimensions, CovertHero = true, StrengthHero = true, Team = LegendaryTeam.None, Male = true });
            heroes.Add(new Hero { Name = "Ms. America", Expansion = LegendarySet.Dimensions, RangedHero = true, StrengthHero = true, Team = LegendaryTeam.Avengers, Female = true });
            heroes.Add(new Hero { Name = "Squirrel Girl", Expansion = LegendarySet.Dimensions, CovertHero = true, InstinctHero = true, Team = LegendaryTeam.Avengers, Female = true });

            //Revelations
            heroes.Add(new Hero { Name = "Captain Marvel (Revelations)", Expansion = LegendarySet.Revelations, RangedHero = true, StrengthHero = true, Team = LegendaryTeam.Avengers, Female = true });
            heroes.Add(new Hero { Name = "Darkhawk", Expansion = LegendarySet.Revelations, RangedHero = true, TechHero = true, Team = LegendaryTeam.Avengers, Male = true });
            heroes.Add(new Hero { Name = "Hellcat", Expansion = LegendarySet.Revelations, CovertHero = true, InstinctHero = true, Team = LegendaryTeam.Avengers, Female = true });
            heroes.Add(new Hero { Name = "Photon", Expansion = LegendarySet.Revelations, RangedHero = true, TechHero = true, Team = LegendaryTeam.Avengers, Female = true });
            heroes.Add(new Hero { Name = "Quicksilver", Expansion = LegendarySet.Revelations, InstinctHero = true, StrengthHero = true, Team = LegendaryTeam.Avengers, Male = true });
            heroes.Add(new Hero { Name = "Ronin", Expansion = LegendarySet.Revelations, CovertHero = true, InstinctHero = true, TechHero = true, Team = LegendaryTeam.Avengers, Male = true });
            heroes.Add(new Hero { Name = "Scarlet Witch", Expansion = LegendarySet.Revelations, CovertHero = true, RangedHero = true, Team = LegendaryTeam.Avengers, Female = true });
            heroes.Add(new Hero { Name = "Speed", Expansion = LegendarySet.Revelations, CovertHero = true, InstinctHero = true, Team = LegendaryTeam.Avengers, Male = true });
            heroes.Add(new Hero { Name = "War Machine", Expansion = LegendarySet.Revelations, RangedHero = true, TechHero = true, Team = LegendaryTeam.Avengers, Male = true });

            //S.H.I.E.L.D.
            heroes.Add(new Hero { Name = "Agent Phil Coulson", Expansion = LegendarySet.SHIELD, CovertHero = true, TechHero = true, Team = LegendaryTeam.SHIELD, Male = true });
            heroes.Add(new Hero { Name = "Deathlok", Expansion = LegendarySet.SHIELD, StrengthHero = true, TechHero = true, Team = LegendaryTeam.SHIELD, Male = true });
            heroes.Add(new Hero { Name = "Maria Hill", Expansion = LegendarySet.SHIELD, CovertHero = true, TechHero = true, Team = LegendaryTeam.SHIELD, Female = true });
            heroes.Add(new Hero { Name = "Mockingbird", Expansion = LegendarySet.SHIELD, CovertHero = true, InstinctHero = true, Team = LegendaryTeam.SHIELD, Female = true });
            heroes.Add(new Hero { Name = "Quake", Expansion = LegendarySet.SHIELD, RangedHero = true, StrengthHero = true, Team = LegendaryTeam.SHIELD, Female = true });

            //Heroes Of Asgard
            heroes.Add(new Hero { Name = "Beta Ray Bill", Expansion = LegendarySet.Asgard, RangedHero = true, StrengthHero = true, Team = LegendaryTeam.HeroesOfAsgard, Male = true });
            heroes.Add(new Hero { Name = "Lady Sif", Expansion = LegendarySet.Asgard, InstinctHero = true, StrengthHero = true, Team = LegendaryTeam.HeroesOfAsgard, Female = true });
            heroes.Add(new Hero { Name = "Thor (Heroes Of Asgard)", Expansion = LegendarySet.Asgard, RangedHero = true, StrengthHero = true, Team = LegendaryTeam.HeroesOfAsgard, Male = true });
            heroes.Add(new Hero { Name = "Valkyrie", Expansion = LegendarySet.Asgard, InstinctHero = true, StrengthHero = true, Team = LegendaryTeam.HeroesOfAsgard, Female = true });
            heroes.Add(new Hero { Name = "Warriors Three", Expansion = LegendarySet.Asgard, CovertHero = true, InstinctHero = true, StrengthHero = true, Team = LegendaryTeam.HeroesOfAsgard, Male = true });

            //New Mutants
            heroes.Add(new Hero { Name = "Karma", Expansion = LegendarySet.NewMutants, CovertHero = true, RangedHero = true, Team = LegendaryTeam.XMen, Female = true });
            heroes.Add(new Hero { Name = "Magik (New Mutants)", Expansion = LegendarySet.NewMutants, CovertHero = true, RangedHero = true, Team = LegendaryTeam.XMen, Female = true });
            heroes.Add(new Hero { Name = "Mirage", Expansion = LegendarySet.NewMutants, CovertHero = true, RangedHero = true, Team = LegendaryTeam.XMen, Female = true });
            heroes.Add(new Hero { Name = "Sunspot", Expansion = LegendarySet.NewMutants, RangedHero = true, StrengthHero = true, Team = LegendaryTeam.XMen, Male = true });
            heroes.Add(new Hero { Name = "Wolfsbane", Expansion = LegendarySet.NewMutants, InstinctHero = true, StrengthHero = true, Team = LegendaryTeam.XMen, Female = true });

            //Into The Cosmos
            heroes.Add(new Hero { Name = "Adam Warlock", Expansion = LegendarySet.Cosmos, CovertHero = true, RangedHero = true, Team = LegendaryTeam.Guardians, Male = true });
            heroes.Add(new Hero { Name = "Captain Mar-Vell", Expansion = LegendarySet.Cosmos, RangedHero = true, StrengthHero = true, Team = LegendaryTeam.Avengers, Male = true });
            heroes.Add(new Hero { Name = "Moondragon", Expansion = LegendarySet.Cosmos, CovertHero = true, RangedHero = true, Team = LegendaryTeam.Guardians, Female = true });
            heroes.Add(new Hero { Name = "Nova (Into The Cosmos)", Expansion = LegendarySet.Cosmos, NovaHero = true, RangedHero = true, StrengthHero = true, Team = LegendaryTeam.None, Male = true });
            heroes.Add(new Hero { Name = "Phyla-Vell", Expansion = LegendarySet.Cosmos, RangedHero = true, StrengthHero = true, Team = LegendaryTeam.Guardians, Female = true });
            heroes.Add(new Hero { Name = "Quasar", Expansion = LegendarySet.Cosmos, RangedHero = true, TechHero = true, Team = LegendaryTeam.Avengers, Male = true });

            //Realm Of Kings
            heroes.Add(new Hero { Name = "Black Bolt (Realm Of Kings)", Expansion = LegendarySet.RealmOfKings, RangedHero = true, StrengthHero = true, Team = LegendaryTeam.Inhumans, Male = true });
            heroes.Add(new Hero { Name = "Crystal", Expansion = LegendarySet.RealmOfKings, CovertHero = true, RangedHero = true, Team = LegendaryTeam.Inhumans, Female = true });
            heroes.Add(new Hero { Name = "Gorgon", Expansion = LegendarySet.RealmOfKings, InstinctHero = true, StrengthHero = true, Team = LegendaryTeam.Inhumans, Male = true });
            heroes.Add(new Hero { Name = "Karnak", Expansion = LegendarySet.RealmOfKings, CovertHero = true, InstinctHero = true, Team = LegendaryTeam.Inhumans, Male = true });
            heroes.Add(new Hero { Name = "Medusa", Expansion = LegendarySet.RealmOfKings, CovertHero = true, InstinctHero = true, Team = LegendaryTeam.Inhumans, Female = true });

            //Annihilation
            heroes.Add(new Hero { Name = "Brainstorm", Expansion = LegendarySet.Annihilation, RangedHero = true, TechHero = true, Team = LegendaryTeam.FantasticFour, Female = true });
            heroes.Add(new Hero { Name = "Fantastic Four", Expansion = LegendarySet.Annihilation, RangedHero = true, StrengthHero = true, TechHero = true, Team = LegendaryTeam.FantasticFour, Female = true, Male = true });
            heroes.Add(new Hero { Name = "Heralds of Galactus", Expansion = LegendarySet.Annihilation, CovertHero = true, RangedHero = true, StrengthHero = true, Team = LegendaryTeam.None, Female = true, Male = true });
            heroes.Add(new Hero { Name = "Psi-Lord", Expansion = LegendarySet.Annihilation, CovertHero = true, RangedHero = true, Team = LegendaryTeam.FantasticFour, Male = true });
            heroes.Add(new Hero { Name = "Super-Skrull", Expansion = LegendarySet.Annihilation, CovertHero = true, RangedHero = true, StrengthHero = true, Team = LegendaryTeam.None, Male = true });

            //Messiah Complex
            heroes.Add(new Hero { Name = "Layla Miller", Expansion = LegendarySet.MessiahComplex, CovertHero = true, InstinctHero = true, Team = LegendaryTeam.XFactorInvestigations, Female = true });
            heroes.Add(new Hero { Name = "M", Expansion = LegendarySet.MessiahComplex, RangedHero = true, StrengthHero = true, Team = LegendaryTeam.XFactorInvestigations, Female = true });
            heroes.Add(new Hero { Name = "Multiple Man", Expansion = LegendarySet.MessiahComplex, CovertHero = true, InstinctHero = true, StrengthHero = true, Team = LegendaryTeam.XFactorInvestigations, Male = true });
            heroes.Add(new Hero { Name = "Rictor", Expansion = LegendarySet.MessiahComplex, RangedHero = true, StrengthHero = true, Team = LegendaryTeam.XFactorInvestigations, Male = true });
            heroes.Add(new Hero { Name = "Shatterstar", Expansion = LegendarySet.MessiahComplex, InstinctHero = true, StrengthHero = true, Team = LegendaryTeam.XFactorInvestigations, Male = true });
            heroes.Add(new Hero { Name = "Siryn", Expansion = LegendarySet.MessiahComplex, RangedHero = true, Team = LegendaryTeam.XFactorInvestigations, Female = true });
            heroes.Add(new Hero { Name = "Strong Guy", Expansion = LegendarySet.MessiahComplex, StrengthHero = true, Team = LegendaryTeam.XFactorInvestigations, Male = true });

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
