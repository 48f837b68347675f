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

            //Doctor Strange and the Shadows of Nightmare
            masterMinds.Add(new MasterMind { Name = "Dormammu", Expansion = LegendarySet.DoctorStrange, Attack = 12, EpicAttack = 14, AlwaysLeads = "Lords of the Netherworld" });
            masterMinds.Add(new MasterMind { Name = "Nightmare", Expansion = LegendarySet.DoctorStrange, Attack = 10, EpicAttack = 12, AlwaysLeads = "Fear Lords" });

            //Marvel Studios Guardians of the Galaxy
            masterMinds.Add(new MasterMind { Name = "Ego, the Living Planet", Expansion = LegendarySet.MarvelGuardians, Attack = 12, EpicAttack = 14, AlwaysLeads = "Ravagers" });
            masterMinds.Add(new MasterMind { Name = "Ronan the Accuser", Expansion = LegendarySet.MarvelGuardians, Attack = 10, EpicAttack = 12, AlwaysLeads = "Sakaaran Mercenaries" });

            //Black Panther
            masterMinds.Add(new MasterMind { Name = "Killmonger", Expansion = LegendarySet.BlackPanther, Attack = 10, EpicAttack = 12, AlwaysLeads = "Killmonger's League" });
            masterMinds.Add(new MasterMind { Name = "Klaw", Expansion = LegendarySet.BlackPanther, Attack = 9, EpicAttack = 11, AlwaysLeads = "Enemies of Wakanda" });

            //Black Widow
            masterMinds.Add(new MasterMind { Name = "Madame Hydra", Expansion = LegendarySet.BlackWidow, Attack = 10, EpicAttack = 12, AlwaysLeads = "Elite Assassins" });
            masterMinds.Add(new MasterMind { Name = "Taskmaster", Expansion = LegendarySet.BlackWidow, Attack = 9, EpicAttack = 11, AlwaysLeads = "Taskmaster's Thunderbolts" });

            //Infinity Saga
            masterMinds.Add(new MasterMind { Name = "Agatha Harkness", Expansion = LegendarySet.InfinitySaga, Attack = 10, EpicAttack = 12, AlwaysLeads = "S.W.O.R.D." });
            masterMinds.Add(new MasterMind { Name = "Thanos (IS)", Expansion = LegendarySet.InfinitySaga, Attack = 13, EpicAttack = 15, AlwaysLeads = "Children of Thanos" });

            //Midnight Sons
            masterMinds.Add(new MasterMind { Name = "Lilith, Mother Of Demons", Expansion = LegendarySet.MidnightSons, Attack = 11, EpicAttack = 13, AlwaysLeads = "Lilin" });
            masterMinds.Add(new MasterMind { Name = "Zarathos", Expansion = LegendarySet.MidnightSons, Attack = 12, EpicAttack = 14, AlwaysLeads = "Cult of Zarathos" });

            //What If..?
            masterMinds.Add(new MasterMind { Name = "Infinity Ultron", Expansion = LegendarySet.WhatIf, Attack = 13, EpicAttack = 15, AlwaysLeads = "Ultron Sentries" });
            masterMinds.Add(new MasterMind { Name = "Zombie Scarlet Witch", Expansion = LegendarySet.WhatIf, Attack = 11, EpicAttack = 13, AlwaysLeads = "Zombie Avengers" });

            //Ant-Man and the Wasp
            masterMinds.Add(new MasterMind { Name = "Ghost", Expansion = LegendarySet.AntManWasp, Attack = 9, EpicAttack = 11, AlwaysLeads = "Sonny Burch's Gang" });
            masterMinds.Add(new MasterMind { Name = "Kang the Conqueror", Expansion = LegendarySet.AntManWasp, Attack = 12, EpicAttack = 14, AlwaysLeads = "Quantum Realm" });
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

            //Doctor Strange and the Shadows of Nightmare
            villianGroups.Add(new VillainGroup { Name = "Fear Lords", Expansion = LegendarySet.DoctorStrange, Villain = true });
            villianGroups.Add(new VillainGroup { Name = "Lords of the Netherworld", Expansion = LegendarySet.DoctorStrange, Villain = true });
            villianGroups.Add(new VillainGroup { Name = "Mindless Ones", Expansion = LegendarySet.DoctorStrange, Henchmen = true });

            //Marvel Studios Guardians of the Galaxy
            villianGroups.Add(new VillainGroup { Name = "Ravagers", Expansion = LegendarySet.MarvelGuardians, Villain = true });
            villianGroups.Add(new VillainGroup { Name = "Sovereign", Expansion = LegendarySet.MarvelGuardians, Villain = true });
            villianGroups.Add(new VillainGroup { Name = "Sakaaran Mercenaries", Expansion = LegendarySet.MarvelGuardians, Henchmen = true });

            //Black Panther
            villianGroups.Add(new VillainGroup { Name = "Enemies of Wakanda", Expansion = LegendarySet.BlackPanther, Villain = true });
            villianGroups.Add(new VillainGroup { Name = "Killmonger's League", Expansion = LegendarySet.BlackPanther, Villain = true });
            villianGroups.Add(new VillainGroup { Name = "Death Regiment", Expansion = LegendarySet.BlackPanther, Henchmen = true });

            //Black Widow
            villianGroups.Add(new VillainGroup { Name = "Elite Assassins", Expansion = LegendarySet.BlackWidow, Villain = true });
            villianGroups.Add(new VillainGroup { Name = "Taskmaster's Thunderbolts", Expansion = LegendarySet.BlackWidow, Villain = true });
            villianGroups.Add(new VillainGroup { Name = "Widow Assassins", Expansion = LegendarySet.BlackWidow, Henchmen = true });

            //Infinity Saga
            villianGroups.Add(new VillainGroup { Name = "Children of Thanos", Expansion = LegendarySet.InfinitySaga, Villain = true });
            villianGroups.Add(new VillainGroup { Name = "S.W.O.R.D.", Expansion = LegendarySet.InfinitySaga, Villain = true });
            villianGroups.Add(new VillainGroup { Name = "Outriders", Expansion = LegendarySet.InfinitySaga, Henchmen = true });

            //Midnight Sons
            villianGroups.Add(new VillainGroup { Name = "Cult of Zarathos", Expansion = LegendarySet.MidnightSons, Villain = true });
            villianGroups.Add(new VillainGroup { Name = "Lilin", Expansion = LegendarySet.MidnightSons, Villain = true });
            villianGroups.Add(new VillainGroup { Name = "Demon Spawn", Expansion = LegendarySet.MidnightSons, Henchmen = true });

            //What If..?
            villianGroups.Add(new VillainGroup { Name = "Intergalactic Party Animals", Expansion = LegendarySet.WhatIf, Villain = true });
            villianGroups.Add(new VillainGroup { Name = "Zombie Avengers", Expansion = LegendarySet.WhatIf, Villain = true, RiseOfTheLivingDead = true });
            villianGroups.Add(new VillainGroup { Name = "Ultron Sentries", Expansion = LegendarySet.WhatIf, Henchmen = true });

            //Ant-Man and the Wasp
            villianGroups.Add(new VillainGroup { Name = "Quantum Realm", Expansion = LegendarySet.AntManWasp, Villain = true });
            villianGroups.Add(new VillainGroup { Name = "Sonny Burch's Gang", Expansion = LegendarySet.AntManWasp, Villain = true });
            villianGroups.Add(new VillainGroup { Name = "Quantum Mercenaries", Expansion = LegendarySet.AntManWasp, Henchmen = true });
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

            //Doctor Strange and the Shadows of Nightmare
            heroes.Add(new Hero { Name = "Clea", Expansion = LegendarySet.DoctorStrange, CovertHero = true, RangedHero = true, Team = LegendaryTeam.None, Female = true });
            heroes.Add(new Hero { Name = "Doctor Strange (DS)", Expansion = LegendarySet.DoctorStrange, CovertHero = true, RangedHero = true, Team = LegendaryTeam.Avengers, Male = true });
            heroes.Add(new Hero { Name = "Doctor Voodoo", Expansion = LegendarySet.DoctorStrange, CovertHero = true, RangedHero = true, StrengthHero = true, Team = LegendaryTeam.Avengers, Male = true });
            heroes.Add(new Hero { Name = "The Ancient One", Expansion = LegendarySet.DoctorStrange, CovertHero = true, InstinctHero = true, RangedHero = true, Team = LegendaryTeam.None, Male = true });
            heroes.Add(new Hero { Name = "Wong", Expansion = LegendarySet.DoctorStrange, InstinctHero = true, StrengthHero = true, Team = LegendaryTeam.None, Male = true });

            //Marvel Studios Guardians of the Galaxy
            heroes.Add(new Hero { Name = "Drax (MGotG)", Expansion = LegendarySet.MarvelGuardians, InstinctHero = true, StrengthHero = true, Team = LegendaryTeam.Guardians, Male = true });
            heroes.Add(new Hero { Name = "Gamora (MGotG)", Expansion = LegendarySet.MarvelGuardians, CovertHero = true, InstinctHero = true, Team = LegendaryTeam.Guardians, Female = true });
            heroes.Add(new Hero { Name = "Groot (MGotG)", Expansion = LegendarySet.MarvelGuardians, StrengthHero = true, Team = LegendaryTeam.Guardians, Male = true });
            heroes.Add(new Hero { Name = "Rocket (MGotG)", Expansion = LegendarySet.MarvelGuardians, RangedHero = true, TechHero = true, Team = LegendaryTeam.Guardians, Male = true });
            heroes.Add(new Hero { Name = "Star-Lord (MGotG)", Expansion = LegendarySet.MarvelGuardians, InstinctHero = true, RangedHero = true, TechHero = true, Team = LegendaryTeam.Guardians, Male = true });

            //Black Panther
            heroes.Add(new Hero { Name = "Black Panther (BP)", Expansion = LegendarySet.BlackPanther, CovertHero = true, InstinctHero = true, TechHero = true, Team = LegendaryTeam.HeroesOfWakanda, Male = true });
            heroes.Add(new Hero { Name = "Okoye", Expansion = LegendarySet.BlackPanther, InstinctHero = true, StrengthHero = true, Team = LegendaryTeam.HeroesOfWakanda, Female = true });
            heroes.Add(new Hero { Name = "Shuri", Expansion = LegendarySet.BlackPanther, RangedHero = true, TechHero = true, Team = LegendaryTeam.HeroesOfWakanda, Female = true });
            heroes.Add(new Hero { Name = "Storm (BP)", Expansion = LegendarySet.BlackPanther, CovertHero = true, RangedHero = true, Team = LegendaryTeam.XMen, Female = true });
            heroes.Add(new Hero { Name = "White Wolf", Expansion = LegendarySet.BlackPanther, CovertHero = true, TechHero = true, Team = LegendaryTeam.HeroesOfWakanda, Male = true });

            //Black Widow
            heroes.Add(new Hero { Name = "Black Widow (BW)", Expansion = LegendarySet.BlackWidow, CovertHero = true, InstinctHero = true, TechHero = true, Team = LegendaryTeam.Avengers, Female = true });
            heroes.Add(new Hero { Name = "Hawkeye (BW)", Expansion = LegendarySet.BlackWidow, InstinctHero = true, TechHero = true, Team = LegendaryTeam.Avengers, Male = true });
            heroes.Add(new Hero { Name = "Red Guardian", Expansion = LegendarySet.BlackWidow, StrengthHero = true, TechHero = true, Team = LegendaryTeam.None, Male = true });
            heroes.Add(new Hero { Name = "White Widow", Expansion = LegendarySet.BlackWidow, CovertHero = true, InstinctHero = true, Team = LegendaryTeam.None, Female = true });
            heroes.Add(new Hero { Name = "Winter Soldier (BW)", Expansion = LegendarySet.BlackWidow, CovertHero = true, TechHero = true, Team = LegendaryTeam.Avengers, Male = true });

            //Infinity Saga
            heroes.Add(new Hero { Name = "Captain Marvel (IS)", Expansion = LegendarySet.InfinitySaga, RangedHero = true, StrengthHero = true, Team = LegendaryTeam.Avengers, Female = true });
            heroes.Add(new Hero { Name = "Nebula (IS)", Expansion = LegendarySet.InfinitySaga, CovertHero = true, TechHero = true, Team = LegendaryTeam.Guardians, Female = true });
            heroes.Add(new Hero { Name = "Professor Hulk", Expansion = LegendarySet.InfinitySaga, StrengthHero = true, TechHero = true, Team = LegendaryTeam.Avengers, Male = true });
            heroes.Add(new Hero { Name = "Scarlet Witch (IS)", Expansion = LegendarySet.InfinitySaga, CovertHero = true, RangedHero = true, Team = LegendaryTeam.Avengers, Female = true });
            heroes.Add(new Hero { Name = "Vision (IS)", Expansion = LegendarySet.InfinitySaga, RangedHero = true, StrengthHero = true, TechHero = true, Team = LegendaryTeam.Avengers, Male = true });

            //Midnight Sons
            heroes.Add(new Hero { Name = "Blade (MS)", Expansion = LegendarySet.MidnightSons, CovertHero = true, InstinctHero = true, TechHero = true, BladeHero = true, Team = LegendaryTeam.MarvelKnights, Male = true });
            heroes.Add(new Hero { Name = "Elsa Bloodstone", Expansion = LegendarySet.MidnightSons, RangedHero = true, TechHero = true, Team = LegendaryTeam.MarvelKnights, Female = true });
            heroes.Add(new Hero { Name = "Ghost Rider (MS)", Expansion = LegendarySet.MidnightSons, RangedHero = true, StrengthHero = true, Team = LegendaryTeam.MarvelKnights, Male = true });
            heroes.Add(new Hero { Name = "Morbius", Expansion = LegendarySet.MidnightSons, InstinctHero = true, StrengthHero = true, Team = LegendaryTeam.MarvelKnights, Male = true });
            heroes.Add(new Hero { Name = "Werewolf by Night", Expansion = LegendarySet.MidnightSons, InstinctHero = true, StrengthHero = true, Team = LegendaryTeam.MarvelKnights, Male = true });

            //What If..?
            heroes.Add(new Hero { Name = "Captain Carter", Expansion = LegendarySet.WhatIf, InstinctHero = true, StrengthHero = true, Team = LegendaryTeam.Multiverse, Female = true });
            heroes.Add(new Hero { Name = "Party Thor", Expansion = LegendarySet.WhatIf, RangedHero = true, StrengthHero = true, Team = LegendaryTeam.Multiverse, Male = true });
            heroes.Add(new Hero { Name = "Star-Lord T'Challa", Expansion = LegendarySet.WhatIf, CovertHero = true, TechHero = true, Team = LegendaryTeam.Multiverse, Male = true });
            heroes.Add(new Hero { Name = "Strange Supreme", Expansion = LegendarySet.WhatIf, CovertHero = true, RangedHero = true, Team = LegendaryTeam.Multiverse, Male = true });
            heroes.Add(new Hero { Name = "Zombie Hunter Spidey", Expansion = LegendarySet.WhatIf, InstinctHero = true, StrengthHero = true, TechHero = true, Team = LegendaryTeam.Multiverse, Male = true });

            //Ant-Man and the Wasp
            heroes.Add(new Hero { Name = "Ant-Man (AW)", Expansion = LegendarySet.AntManWasp, StrengthHero = true, TechHero = true, Team = LegendaryTeam.Avengers, Male = true });
            heroes.Add(new Hero { Name = "Cassie Lang", Expansion = LegendarySet.AntManWasp, InstinctHero = true, StrengthHero = true, Team = LegendaryTeam.None, Female = true });
            heroes.Add(new Hero { Name = "Hank Pym", Expansion = LegendarySet.AntManWasp, RangedHero = true, TechHero = true, Team = LegendaryTeam.Avengers, Male = true });
            heroes.Add(new Hero { Name = "Janet Van Dyne", Expansion = LegendarySet.AntManWasp, CovertHero = true, RangedHero = true, Team = LegendaryTeam.Avengers, Female = true });
            heroes.Add(new Hero { Name = "Wasp (AW)", Expansion = LegendarySet.AntManWasp, CovertHero = true, RangedHero = true, Team = LegendaryTeam.Avengers, Female = true });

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
