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

            //Dark City
            masterMinds.Add(new MasterMind { Name = "Apocalypse", Expansion = LegendarySet.DarkCity, Attack = 12, AlwaysLeads = "Four Horsemen" });
            masterMinds.Add(new MasterMind { Name = "Kingpin", Expansion = LegendarySet.DarkCity, Attack = 13, AlwaysLeads = "Streets of New York" });
            masterMinds.Add(new MasterMind { Name = "Mephisto", Expansion = LegendarySet.DarkCity, Attack = 10, AlwaysLeads = "Underworld" });
            masterMinds.Add(new MasterMind { Name = "Mr. Sinister", Expansion = LegendarySet.DarkCity, Attack = 8, AlwaysLeads = "Marauders" });
            masterMinds.Add(new MasterMind { Name = "Stryfe", Expansion = LegendarySet.DarkCity, Attack = 7, AlwaysLeads = "MLF" });

            //Fantastic Four
            masterMinds.Add(new MasterMind { Name = "Galactus", Expansion = LegendarySet.FantasticFour, Attack = 20, AlwaysLeads = "Heralds of Galactus" });
            masterMinds.Add(new MasterMind { Name = "Mole Man", Expansion = LegendarySet.FantasticFour, Attack = 8, AlwaysLeads = "Subterranea" });

            //Paint the Town Red
            masterMinds.Add(new MasterMind { Name = "Carnage", Expansion = LegendarySet.PaintTownRed, Attack = 9, AlwaysLeads = "Maximum Carnage" });
            masterMinds.Add(new MasterMind { Name = "Mysterio", Expansion = LegendarySet.PaintTownRed, Attack = 8, AlwaysLeads = "Sinister Six" });

            //Guardians Of The Galaxy
            masterMinds.Add(new MasterMind { Name = "Ronan the Accuser", Expansion = LegendarySet.GuardiansOfGalaxy, Attack = 9, AlwaysLeads = "Kree Starforce" });
            masterMinds.Add(new MasterMind { Name = "Supreme Intelligence of the Kree", Expansion = LegendarySet.GuardiansOfGalaxy, Attack = 7, AlwaysLeads = "Kree Starforce" });

            //Secret Wars Vol 1
            masterMinds.Add(new MasterMind { Name = "Madelyne Pryor, Goblin Queen", Expansion = LegendarySet.SecretWarsVol1, Attack = 10, AlwaysLeads = "Limbo" });
            masterMinds.Add(new MasterMind { Name = "Nimrod, Super Sentinel", Expansion = LegendarySet.SecretWarsVol1, Attack = 6, AlwaysLeads = "Sentinel Territories" });
            masterMinds.Add(new MasterMind { Name = "Wasteland Hulk", Expansion = LegendarySet.SecretWarsVol1, Attack = 7, AlwaysLeads = "Wasteland" });
            masterMinds.Add(new MasterMind { Name = "Zombie Green Goblin", Expansion = LegendarySet.SecretWarsVol1, Attack = 11, AlwaysLeads = "The Deadlands" });

            //Secret Wars Vol 2
            masterMinds.Add(new MasterMind { Name = "Immortal Emperor Zheng-Zhu", Expansion = LegendarySet.SecretWarsVol2, Attack = 7, AlwaysLeads = "K'un-Lun" });
            masterMinds.Add(new MasterMind { Name = "King Hyperion", Expansion = LegendarySet.SecretWarsVol2, Attack = 11, AlwaysLeads = "Utopolis" });
            masterMinds.Add(new MasterMind { Name = "Spider-Queen", Expansion = LegendarySet.SecretWarsVol2, Attack = 8, AlwaysLeads = "Spider-Infected" });

            //Captain America
            masterMinds.Add(new MasterMind { Name = "Arnim Zola", Expansion = LegendarySet.CaptainAmerica, Attack = 8, AlwaysLeads = "Zola's Creations" });
            masterMinds.Add(new MasterMind { Name = "Baron Heinrich Zemo", Expansion = LegendarySet.CaptainAmerica, Attack = 9, AlwaysLeads = "Masters of Evil (WWII)" });

            //Civil War
            masterMinds.Add(new MasterMind { Name = "Authoritarian Iron Man", Expansion = LegendarySet.CivilWar, Attack = 12, AlwaysLeads = "CSA Special Marshals" });
            masterMinds.Add(new MasterMind { Name = "Baron Zemo", Expansion = LegendarySet.CivilWar, Attack = 9, AlwaysLeads = "Thunderbolts" });
            masterMinds.Add(new MasterMind { Name = "Maria Hill, Director of S.H.I.E.L.D.", Expansion = LegendarySet.CivilWar, Attack = 7, AlwaysLeads = "S.H.I.E.L.D. Elite" });
            masterMinds.Add(new MasterMind { Name = "Misty Knight", Expansion = LegendarySet.CivilWar, Attack = 9, AlwaysLeads = "Heroes for Hire" });
            masterMinds.Add(new MasterMind { Name = "Ragnarok", Expansion = LegendarySet.CivilWar, Attack = 10, AlwaysLeads = "Registration Enforcers" });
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

            //Dark City
            villianGroups.Add(new VillainGroup { Name = "Emissaries of Evil", Expansion = LegendarySet.DarkCity, Villain = true });
            villianGroups.Add(new VillainGroup { Name = "Four Horsemen", Expansion = LegendarySet.DarkCity, Villain = true });
            villianGroups.Add(new VillainGroup { Name = "Marauders", Expansion = LegendarySet.DarkCity, Villain = true });
            villianGroups.Add(new VillainGroup { Name = "MLF", Expansion = LegendarySet.DarkCity, Villain = true });
            villianGroups.Add(new VillainGroup { Name = "Streets of New York", Expansion = LegendarySet.DarkCity, Villain = true });
            villianGroups.Add(new VillainGroup { Name = "Underworld", Expansion = LegendarySet.DarkCity, Villain = true });
            villianGroups.Add(new VillainGroup { Name = "Maggia Goons", Expansion = LegendarySet.DarkCity, Henchmen = true });
            villianGroups.Add(new VillainGroup { Name = "Phalanx", Expansion = LegendarySet.DarkCity, Henchmen = true });

            //Fantastic Four
            villianGroups.Add(new VillainGroup { Name = "Heralds of Galactus", Expansion = LegendarySet.FantasticFour, Villain = true });
            villianGroups.Add(new VillainGroup { Name = "Subterranea", Expansion = LegendarySet.FantasticFour, Villain = true });

            //Paint the Town Red
            villianGroups.Add(new VillainGroup { Name = "Maximum Carnage", Expansion = LegendarySet.PaintTownRed, Villain = true });
            villianGroups.Add(new VillainGroup { Name = "Sinister Six", Expansion = LegendarySet.PaintTownRed, Villain = true });

            //Guardians Of The Galaxy
            villianGroups.Add(new VillainGroup { Name = "Infinity Gems", Expansion = LegendarySet.GuardiansOfGalaxy, Villain = true });
            villianGroups.Add(new VillainGroup { Name = "Kree Starforce", Expansion = LegendarySet.GuardiansOfGalaxy, Villain = true });

            //Secret Wars Vol 1
            villianGroups.Add(new VillainGroup { Name = "Domain of Apocalypse", Expansion = LegendarySet.SecretWarsVol1, Villain = true });
            villianGroups.Add(new VillainGroup { Name = "Limbo", Expansion = LegendarySet.SecretWarsVol1, Villain = true });
            villianGroups.Add(new VillainGroup { Name = "Manhattan (Earth-1610)", Expansion = LegendarySet.SecretWarsVol1, Villain = true });
            villianGroups.Add(new VillainGroup { Name = "Sentinel Territories", Expansion = LegendarySet.SecretWarsVol1, Villain = true });
            villianGroups.Add(new VillainGroup { Name = "The Deadlands", Expansion = LegendarySet.SecretWarsVol1, Villain = true });
            villianGroups.Add(new VillainGroup { Name = "Wasteland", Expansion = LegendarySet.SecretWarsVol1, Villain = true });
            villianGroups.Add(new VillainGroup { Name = "Ghost Racers", Expansion = LegendarySet.SecretWarsVol1, Henchmen = true });
            villianGroups.Add(new VillainGroup { Name = "MODOKS", Expansion = LegendarySet.SecretWarsVol1, Henchmen = true });
            villianGroups.Add(new VillainGroup { Name = "Thor Corps", Expansion = LegendarySet.SecretWarsVol1, Henchmen = true });

            //Secret Wars Vol 2
            villianGroups.Add(new VillainGroup { Name = "Guardians of Knowhere", Expansion = LegendarySet.SecretWarsVol2, Villain = true });
            villianGroups.Add(new VillainGroup { Name = "K'un-Lun", Expansion = LegendarySet.SecretWarsVol2, Villain = true });
            villianGroups.Add(new VillainGroup { Name = "Utopolis", Expansion = LegendarySet.SecretWarsVol2, Villain = true });
            villianGroups.Add(new VillainGroup { Name = "Khonshu Guardians", Expansion = LegendarySet.SecretWarsVol2, Henchmen = true });
            villianGroups.Add(new VillainGroup { Name = "Spider-Infected", Expansion = LegendarySet.SecretWarsVol2, Henchmen = true });

            //Captain America
            villianGroups.Add(new VillainGroup { Name = "Masters of Evil (WWII)", Expansion = LegendarySet.CaptainAmerica, Villain = true });
            villianGroups.Add(new VillainGroup { Name = "Zola's Creations", Expansion = LegendarySet.CaptainAmerica, Villain = true });

            //Civil War
            villianGroups.Add(new VillainGroup { Name = "CSA Special Marshals", Expansion = LegendarySet.CivilWar, Villain = true });
            villianGroups.Add(new VillainGroup { Name = "Heroes for Hire", Expansion = LegendarySet.CivilWar, Villain = true });
            villianGroups.Add(new VillainGroup { Name = "Registration Enforcers", Expansion = LegendarySet.CivilWar, Villain = true });
            villianGroups.Add(new VillainGroup { Name = "S.H.I.E.L.D. Elite", Expansion = LegendarySet.CivilWar, Villain = true });
            villianGroups.Add(new VillainGroup { Name = "Thunderbolts", Expansion = LegendarySet.CivilWar, Villain = true });
            villianGroups.Add(new VillainGroup { Name = "Cape-Killers", Expansion = LegendarySet.CivilWar, Henchmen = true });
            villianGroups.Add(new VillainGroup { Name = "Mandroids", Expansion = LegendarySet.CivilWar, Henchmen = true });
            villianGroups.Add(new VillainGroup { Name = "Sapien League", Expansion = LegendarySet.CivilWar, Henchmen = true });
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

            //Dark City
            heroes.Add(new Hero { Name = "Angel", Expansion = LegendarySet.DarkCity, CovertHero = true, InstinctHero = true, StrengthHero = true, Team = LegendaryTeam.XMen, Male = true });
            heroes.Add(new Hero { Name = "Bishop", Expansion = LegendarySet.DarkCity, CovertHero = true, RangedHero = true, TechHero = true, Team = LegendaryTeam.XMen, Male = true });
            heroes.Add(new Hero { Name = "Blade", Expansion = LegendarySet.DarkCity, CovertHero = true, InstinctHero = true, TechHero = true, BladeHero = true, Team = LegendaryTeam.MarvelKnights, Male = true });
            heroes.Add(new Hero { Name = "Cable", Expansion = LegendarySet.DarkCity, CovertHero = true, RangedHero = true, TechHero = true, Team = LegendaryTeam.XForce, Male = true });
            heroes.Add(new Hero { Name = "Colossus", Expansion = LegendarySet.DarkCity, CovertHero = true, StrengthHero = true, Team = LegendaryTeam.XForce, Male = true });
            heroes.Add(new Hero { Name = "Daredevil", Expansion = LegendarySet.DarkCity, CovertHero = true, InstinctHero = true, Team = LegendaryTeam.MarvelKnights, Male = true });
            heroes.Add(new Hero { Name = "Domino", Expansion = LegendarySet.DarkCity, CovertHero = true, InstinctHero = true, TechHero = true, Team = LegendaryTeam.XForce, Female = true });
            heroes.Add(new Hero { Name = "Elektra", Expansion = LegendarySet.DarkCity, CovertHero = true, InstinctHero = true, Team = LegendaryTeam.MarvelKnights, Female = true });
            heroes.Add(new Hero { Name = "Forge", Expansion = LegendarySet.DarkCity, InstinctHero = true, TechHero = true, Team = LegendaryTeam.XForce, Male = true });
            heroes.Add(new Hero { Name = "Ghost Rider", Expansion = LegendarySet.DarkCity, RangedHero = true, StrengthHero = true, Team = LegendaryTeam.MarvelKnights, Male = true });
            heroes.Add(new Hero { Name = "Iceman", Expansion = LegendarySet.DarkCity, RangedHero = true, StrengthHero = true, Team = LegendaryTeam.XMen, Male = true });
            heroes.Add(new Hero { Name = "Iron Fist", Expansion = LegendarySet.DarkCity, InstinctHero = true, StrengthHero = true, Team = LegendaryTeam.MarvelKnights, Male = true });
            heroes.Add(new Hero { Name = "Jean Grey", Expansion = LegendarySet.DarkCity, CovertHero = true, RangedHero = true, JeanGrey = true, Team = LegendaryTeam.XMen, Female = true });
            heroes.Add(new Hero { Name = "Nightcrawler", Expansion = LegendarySet.DarkCity, CovertHero = true, InstinctHero = true, Team = LegendaryTeam.XMen, Male = true });
            heroes.Add(new Hero { Name = "Professor X", Expansion = LegendarySet.DarkCity, CovertHero = true, InstinctHero = true, RangedHero = true, Team = LegendaryTeam.XMen, Male = true });
            heroes.Add(new Hero { Name = "Punisher", Expansion = LegendarySet.DarkCity, StrengthHero = true, TechHero = true, Team = LegendaryTeam.MarvelKnights, Male = true });
            heroes.Add(new Hero { Name = "Wolverine (X-Force)", Expansion = LegendarySet.DarkCity, InstinctHero = true, Team = LegendaryTeam.XForce, Male = true });

            //Fantastic Four
            heroes.Add(new Hero { Name = "Human Torch", Expansion = LegendarySet.FantasticFour, InstinctHero = true, RangedHero = true, Team = LegendaryTeam.FantasticFour, Male = true });
            heroes.Add(new Hero { Name = "Invisible Woman", Expansion = LegendarySet.FantasticFour, CovertHero = true, RangedHero = true, Team = LegendaryTeam.FantasticFour, Female = true });
            heroes.Add(new Hero { Name = "Mr. Fantastic", Expansion = LegendarySet.FantasticFour, InstinctHero = true, TechHero = true, Team = LegendaryTeam.FantasticFour, Male = true });
            heroes.Add(new Hero { Name = "Silver Surfer", Expansion = LegendarySet.FantasticFour, RangedHero = true, StrengthHero = true, Team = LegendaryTeam.None, Male = true });
            heroes.Add(new Hero { Name = "Thing", Expansion = LegendarySet.FantasticFour, InstinctHero = true, StrengthHero = true, Team = LegendaryTeam.FantasticFour, Male = true });

            //Paint the Town Red
            heroes.Add(new Hero { Name = "Black Cat", Expansion = LegendarySet.PaintTownRed, CovertHero = true, InstinctHero = true, Team = LegendaryTeam.SpiderFriends, Female = true });
            heroes.Add(new Hero { Name = "Moon Knight", Expansion = LegendarySet.PaintTownRed, InstinctHero = true, TechHero = true, Team = LegendaryTeam.MarvelKnights, Male = true });
            heroes.Add(new Hero { Name = "Scarlet Spider", Expansion = LegendarySet.PaintTownRed, CovertHero = true, InstinctHero = true, TechHero = true, Team = LegendaryTeam.SpiderFriends, Male = true });
            heroes.Add(new Hero { Name = "Spider-Woman", Expansion = LegendarySet.PaintTownRed, CovertHero = true, RangedHero = true, Team = LegendaryTeam.Avengers, Female = true });
            heroes.Add(new Hero { Name = "Symbiote Spider-Man", Expansion = LegendarySet.PaintTownRed, CovertHero = true, InstinctHero = true, StrengthHero = true, Team = LegendaryTeam.SpiderFriends, Male = true });

            //Guardians Of The Galaxy
            heroes.Add(new Hero { Name = "Drax the Destroyer", Expansion = LegendarySet.GuardiansOfGalaxy, InstinctHero = true, StrengthHero = true, Team = LegendaryTeam.Guardians, Male = true });
            heroes.Add(new Hero { Name = "Gamora", Expansion = LegendarySet.GuardiansOfGalaxy, CovertHero = true, InstinctHero = true, Team = LegendaryTeam.Guardians, Female = true });
            heroes.Add(new Hero { Name = "Groot", Expansion = LegendarySet.GuardiansOfGalaxy, InstinctHero = true, StrengthHero = true, Team = LegendaryTeam.Guardians, Male = true });
            heroes.Add(new Hero { Name = "Rocket Raccoon", Expansion = LegendarySet.GuardiansOfGalaxy, RangedHero = true, TechHero = true, Team = LegendaryTeam.Guardians, Male = true });
            heroes.Add(new Hero { Name = "Star-Lord", Expansion = LegendarySet.GuardiansOfGalaxy, CovertHero = true, TechHero = true, Team = LegendaryTeam.Guardians, Male = true });

            //Secret Wars Vol 1
            heroes.Add(new Hero { Name = "Black Bolt", Expansion = LegendarySet.SecretWarsVol1, RangedHero = true, StrengthHero = true, Team = LegendaryTeam.Illuminati, Male = true });
            heroes.Add(new Hero { Name = "Black Panther", Expansion = LegendarySet.SecretWarsVol1, InstinctHero = true, TechHero = true, Team = LegendaryTeam.Illuminati, Male = true });
            heroes.Add(new Hero { Name = "Captain Marvel", Expansion = LegendarySet.SecretWarsVol1, RangedHero = true, StrengthHero = true, Team = LegendaryTeam.Avengers, Female = true });
            heroes.Add(new Hero { Name = "Dr. Punisher, Soldier Supreme", Expansion = LegendarySet.SecretWarsVol1, RangedHero = true, TechHero = true, Team = LegendaryTeam.MarvelKnights, Male = true });
            heroes.Add(new Hero { Name = "Dr. Strange", Expansion = LegendarySet.SecretWarsVol1, CovertHero = true, RangedHero = true, Team = LegendaryTeam.Illuminati, Male = true });
            heroes.Add(new Hero { Name = "Lady Thor", Expansion = LegendarySet.SecretWarsVol1, RangedHero = true, StrengthHero = true, Team = LegendaryTeam.Avengers, Female = true });
            heroes.Add(new Hero { Name = "Magik", Expansion = LegendarySet.SecretWarsVol1, CovertHero = true, RangedHero = true, Team = LegendaryTeam.XMen, Female = true });
            heroes.Add(new Hero { Name = "Ms. Marvel", Expansion = LegendarySet.SecretWarsVol1, CovertHero = true, InstinctHero = true, StrengthHero = true, Team = LegendaryTeam.Avengers, Female = true });
            heroes.Add(new Hero { Name = "Namor", Expansion = LegendarySet.SecretWarsVol1, InstinctHero = true, StrengthHero = true, Team = LegendaryTeam.Cabal, Male = true });
            heroes.Add(new Hero { Name = "Nova", Expansion = LegendarySet.SecretWarsVol1, RangedHero = true, StrengthHero = true, NovaHero = true, Team = LegendaryTeam.Avengers, Male = true });
            heroes.Add(new Hero { Name = "Old Man Logan", Expansion = LegendarySet.SecretWarsVol1, InstinctHero = true, Team = LegendaryTeam.XMen, Male = true });
            heroes.Add(new Hero { Name = "Proto-Goblin", Expansion = LegendarySet.SecretWarsVol1, StrengthHero = true, TechHero = true, Team = LegendaryTeam.Cabal, Male = true });
            heroes.Add(new Hero { Name = "Spider-Gwen", Expansion = LegendarySet.SecretWarsVol1, CovertHero = true, InstinctHero = true, Team = LegendaryTeam.SpiderFriends, Female = true });
            heroes.Add(new Hero { Name = "Superior Iron Man", Expansion = LegendarySet.SecretWarsVol1, RangedHero = true, TechHero = true, Team = LegendaryTeam.Avengers, Male = true });

            //Secret Wars Vol 2
            heroes.Add(new Hero { Name = "Apocalyptic Kitty Pryde", Expansion = LegendarySet.SecretWarsVol2, CovertHero = true, TechHero = true, Team = LegendaryTeam.XMen, Female = true });
            heroes.Add(new Hero { Name = "Captain Britain", Expansion = LegendarySet.SecretWarsVol2, RangedHero = true, StrengthHero = true, Team = LegendaryTeam.Illuminati, Male = true });
            heroes.Add(new Hero { Name = "Dr. Spectrum", Expansion = LegendarySet.SecretWarsVol2, RangedHero = true, TechHero = true, Team = LegendaryTeam.Avengers, Male = true });
            heroes.Add(new Hero { Name = "Phoenix Force Cyclops", Expansion = LegendarySet.SecretWarsVol2, RangedHero = true, StrengthHero = true, Team = LegendaryTeam.XMen, Male = true });
            heroes.Add(new Hero { Name = "Ruby Summers", Expansion = LegendarySet.SecretWarsVol2, RangedHero = true, StrengthHero = true, Team = LegendaryTeam.XMen, Female = true });
            heroes.Add(new Hero { Name = "Silk", Expansion = LegendarySet.SecretWarsVol2, CovertHero = true, InstinctHero = true, Team = LegendaryTeam.SpiderFriends, Female = true });
            heroes.Add(new Hero { Name = "Soulsword Colossus", Expansion = LegendarySet.SecretWarsVol2, CovertHero = true, StrengthHero = true, Team = LegendaryTeam.XMen, Male = true });
            heroes.Add(new Hero { Name = "Spider-Man 2099", Expansion = LegendarySet.SecretWarsVol2, CovertHero = true, TechHero = true, Team = LegendaryTeam.SpiderFriends, Male = true });

            //Captain America
            heroes.Add(new Hero { Name = "Agent X-13", Expansion = LegendarySet.CaptainAmerica, CovertHero = true, TechHero = true, Team = LegendaryTeam.SHIELD, Female = true });
            heroes.Add(new Hero { Name = "Captain America (Falcon)", Expansion = LegendarySet.CaptainAmerica, StrengthHero = true, TechHero = true, Team = LegendaryTeam.Avengers, Male = true });
            heroes.Add(new Hero { Name = "Captain America 1941", Expansion = LegendarySet.CaptainAmerica, InstinctHero = true, StrengthHero = true, Team = LegendaryTeam.Avengers, Male = true });
            heroes.Add(new Hero { Name = "Steve Rogers, Director of S.H.I.E.L.D.", Expansion = LegendarySet.CaptainAmerica, CovertHero = true, StrengthHero = true, TechHero = true, Team = LegendaryTeam.SHIELD, Male = true });
            heroes.Add(new Hero { Name = "Winter Soldier", Expansion = LegendarySet.CaptainAmerica, CovertHero = true, TechHero = true, Team = LegendaryTeam.Avengers, Male = true });

            //Civil War
            heroes.Add(new Hero { Name = "Captain America, Secret Avenger", Expansion = LegendarySet.CivilWar, CovertHero = true, InstinctHero = true, Team = LegendaryTeam.Avengers, Male = true });
            heroes.Add(new Hero { Name = "Cloak & Dagger", Expansion = LegendarySet.CivilWar, CovertHero = true, RangedHero = true, Team = LegendaryTeam.MarvelKnights, Female = true, Male = true });
            heroes.Add(new Hero { Name = "Goliath", Expansion = LegendarySet.CivilWar, StrengthHero = true, TechHero = true, Team = LegendaryTeam.Avengers, Male = true });
            heroes.Add(new Hero { Name = "Hercules", Expansion = LegendarySet.CivilWar, InstinctHero = true, StrengthHero = true, Team = LegendaryTeam.Avengers, Male = true });
            heroes.Add(new Hero { Name = "Hulkling", Expansion = LegendarySet.CivilWar, CovertHero = true, StrengthHero = true, Team = LegendaryTeam.Avengers, Male = true });
            heroes.Add(new Hero { Name = "Luke Cage", Expansion = LegendarySet.CivilWar, InstinctHero = true, StrengthHero = true, Team = LegendaryTeam.MarvelKnights, Male = true });
            heroes.Add(new Hero { Name = "Patriot", Expansion = LegendarySet.CivilWar, InstinctHero = true, TechHero = true, Team = LegendaryTeam.Avengers, Male = true });
            heroes.Add(new Hero { Name = "Speedball", Expansion = LegendarySet.CivilWar, InstinctHero = true, RangedHero = true, Team = LegendaryTeam.NewWarriors, Male = true });
            heroes.Add(new Hero { Name = "Stature", Expansion = LegendarySet.CivilWar, CovertHero = true, StrengthHero = true, Team = LegendaryTeam.Avengers, Female = true });
            heroes.Add(new Hero { Name = "Storm & Black Panther", Expansion = LegendarySet.CivilWar, CovertHero = true, InstinctHero = true, RangedHero = true, Team = LegendaryTeam.XMen, Female = true, Male = true });
            heroes.Add(new Hero { Name = "Tigra", Expansion = LegendarySet.CivilWar, CovertHero = true, InstinctHero = true, Team = LegendaryTeam.Avengers, Female = true });
            heroes.Add(new Hero { Name = "Wiccan", Expansion = LegendarySet.CivilWar, CovertHero = true, RangedHero = true, Team = LegendaryTeam.Avengers, Male = true });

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
