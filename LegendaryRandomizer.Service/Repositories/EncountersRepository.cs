/*
 * Builds fixed in-memory catalogs of game content: locations, objectives, player roles, enemy
 * roles, characters, nest groups and alien bosses. Each entry is tagged with the LegendarySet
 * expansion it comes from. The constructor fills the lists by calling each loader once, and
 * callers then read the public list fields directly. Entries relate only through shared values:
 * LegendaryTeam ties locations to characters, and the Predator, Queen and David flags appear on
 * entries across several lists. The fields are public and mutable, so a caller that edits a list
 * changes it for every other reader of the same instance.
 */
using LegendaryRandomizer.Service.Models;

namespace LegendaryRandomizer.Service.Repositories
{
    /// <summary>
    /// Every instance builds its own lists when it is constructed, so two repositories never share
    /// list objects.
    /// </summary>
    public class EncountersRepository
    {
        /// <summary>
        /// Ten entries: four from Encounters, two from AlienExp1, one from AlienCovenant and three
        /// from Predator.
        /// </summary>
        public List<Location> Locations;
        /// <summary>
        /// Thirty-three entries in total, and every one has Order 1, 2 or 3.
        /// </summary>
        public List<Objective> Objectives;
        /// <summary>
        /// Every entry carries Defense and Health numbers; only the five hunter roles set Predator.
        /// </summary>
        public List<PlayerRole> Roles;
        /// <summary>
        /// Eight entries, and each sets exactly one of Queen or David.
        /// </summary>
        public List<EnemyRole> EnemyRoles;
        /// <summary>
        /// Holds Hero objects, each with identity flags (Male, Female, Other) and any mix of class
        /// flags.
        /// </summary>
        public List<Hero> Characters;
        public List<string> Crews;
        /// <summary>
        /// Five entries, holding only a name and an expansion.
        /// </summary>
        public List<NestGroup> NestGroups;
        /// <summary>
        /// Two entries, one flagged Queen and one flagged David.
        /// </summary>
        public List<AlienBoss> AlienBosses;

        /// <summary>
        /// None of the loaders reads a list another one fills, so their order here has no effect on
        /// the results.
        /// </summary>
        public EncountersRepository()
        {
            LoadLocations();
            LoadObjectives();
            // LoadRoles fills both Roles and EnemyRoles, so no separate loader exists for enemy
            // roles.
            LoadRoles();
            LoadCharacters();
            LoadNest();
            LoadAlienBosses();
        }

        //Loads Mission Locations
        private void LoadLocations()
        {
            // Each loader assigns a fresh empty list before adding, so running a loader again
            // would replace its entries rather than append duplicates.
            Locations = [];
            // Each Encounters location has its own Team, matching four Encounters characters in
            // LoadCharacters; for example, Team Nostromo matches Ripley, Dallas, Parker and
            // Lambert.
            Locations.Add(new Location { Name = "The Nostromo", Expansion = LegendarySet.Encounters, Team = LegendaryTeam.Nostromo });
            Locations.Add(new Location { Name = "Hadley's Hope", Expansion = LegendarySet.Encounters, Team = LegendaryTeam.Sulaco });
            Locations.Add(new Location { Name = "Fiorina \"Fury\" 161", Expansion = LegendarySet.Encounters, Team = LegendaryTeam.Fury161 });
            Locations.Add(new Location { Name = "The Auriga", Expansion = LegendarySet.Encounters, Team = LegendaryTeam.Betty });

            // The AlienExp1 and AlienCovenant locations use LegendaryTeam.None, so no character
            // team is linked to them through Team.
            Locations.Add(new Location { Name = "The Aviary", Expansion = LegendarySet.AlienExp1, Team = LegendaryTeam.None });
            Locations.Add(new Location { Name = "Science Station Echidna", Expansion = LegendarySet.AlienExp1, Team = LegendaryTeam.None });

            Locations.Add(new Location { Name = "Planet 4", Expansion = LegendarySet.AlienCovenant, Team = LegendaryTeam.None });

            // The two Predator locations match the Dutch and HarriganSquad teams, and each of
            // those teams has four Predator characters.
            Locations.Add(new Location { Name = "The Val Verdean Jungle", Expansion = LegendarySet.Predator, Team = LegendaryTeam.Dutch });
            Locations.Add(new Location { Name = "The Streets of Los Angeles", Expansion = LegendarySet.Predator, Team = LegendaryTeam.HarriganSquad });
            // This is a selectable entry whose name is the literal text "None". It is the only
            // location with Predator set, and its Team is None.
            Locations.Add(new Location { Name = "None", Expansion = LegendarySet.Predator, Predator = true, Team = LegendaryTeam.None });
        }

        //Loads Mission Objectives/Tasks
        private void LoadObjectives()
        {
            // Entries are grouped by expansion, and within each group they run through Order
            // values 1, 2 and 3.
            Objectives = [];
            //Encounters
            Objectives.Add(new Objective { Name = "The S.O.S.", Expansion = LegendarySet.Encounters, Order = 1 });
            // The Encounters block has four objectives at each Order, listed in Order-1, then
            // Order-2, then Order-3 runs of four.
            Objectives.Add(new Objective { Name = "The Lost Colony", Expansion = LegendarySet.Encounters, Order = 1 });
            Objectives.Add(new Objective { Name = "Where are the Brothers", Expansion = LegendarySet.Encounters, Order = 1 });
            Objectives.Add(new Objective { Name = "Breakout", Expansion = LegendarySet.Encounters, Order = 1 });
            Objectives.Add(new Objective { Name = "No One Can Hear You Scream", Expansion = LegendarySet.Encounters, Order = 2 });
            Objectives.Add(new Objective { Name = "They Mostly Come At Night", Expansion = LegendarySet.Encounters, Order = 2 });
            Objectives.Add(new Objective { Name = "The Beast is Out There", Expansion = LegendarySet.Encounters, Order = 2 });
            Objectives.Add(new Objective { Name = "You're a Thing. A Construct.", Expansion = LegendarySet.Encounters, Order = 2 });
            Objectives.Add(new Objective { Name = "A Perfect Organism", Expansion = LegendarySet.Encounters, Order = 3 });
            Objectives.Add(new Objective { Name = "Who's Laying The Eggs?", Expansion = LegendarySet.Encounters, Order = 3 });
            Objectives.Add(new Objective { Name = "Nobody Can Stop It", Expansion = LegendarySet.Encounters, Order = 3 });
            Objectives.Add(new Objective { Name = "She'll Breed. You'll Die.", Expansion = LegendarySet.Encounters, Order = 3 });

            //Predator
            Objectives.Add(new Objective { Name = "Expendable Assests", Expansion = LegendarySet.Predator, Order = 1 });
            // Predator objectives without the Predator flag form two runs of 1, 2, 3, the first
            // here and the second starting at War Zone.
            Objectives.Add(new Objective { Name = "Flares, Frags and Claymores", Expansion = LegendarySet.Predator, Order = 2 });
            Objectives.Add(new Objective { Name = "Get To The Choppa!", Expansion = LegendarySet.Predator, Order = 3 });
            // This starts the second 1, 2, 3 run of non-flagged Predator objectives, so each Order
            // value has two such objectives.
            Objectives.Add(new Objective { Name = "War Zone", Expansion = LegendarySet.Predator, Order = 1 });
            Objectives.Add(new Objective { Name = "Personal Little War", Expansion = LegendarySet.Predator, Order = 2 });
            Objectives.Add(new Objective { Name = "Other-World Life-Form", Expansion = LegendarySet.Predator, Order = 3 });


            // The six Predator-flagged objectives mirror the unflagged block: two runs of Orders
            // 1, 2 and 3, giving two per Order.
            Objectives.Add(new Objective { Name = "No Sport", Expansion = LegendarySet.Predator, Predator = true, Order = 1 });
            Objectives.Add(new Objective { Name = "Payback Time", Expansion = LegendarySet.Predator, Predator = true, Order = 2 });
            Objectives.Add(new Objective { Name = "What the Hell Are You?", Expansion = LegendarySet.Predator, Predator = true, Order = 3 });
            Objectives.Add(new Objective { Name = "Drawn by Heat and Conflict", Expansion = LegendarySet.Predator, Predator = true, Order = 1 });
            Objectives.Add(new Objective { Name = "This is History", Expansion = LegendarySet.Predator, Predator = true, Order = 2 });
            Objectives.Add(new Objective { Name = "A Taste for Beef", Expansion = LegendarySet.Predator, Predator = true, Order = 3 });

            //Alien Exp 01
            Objectives.Add(new Objective { Name = "Strange Behavior", Expansion = LegendarySet.AlienExp1, Order = 1 });
            // AlienExp1 also forms two runs of 1, 2, 3, with the second run starting at
            // Incubators.
            Objectives.Add(new Objective { Name = "New Residents", Expansion = LegendarySet.AlienExp1, Order = 2 });
            Objectives.Add(new Objective { Name = "Ruler of the Roost", Expansion = LegendarySet.AlienExp1, Order = 3 });
            // Incubators restarts the Order count at 1 for AlienExp1's second run.
            Objectives.Add(new Objective { Name = "Incubators", Expansion = LegendarySet.AlienExp1, Order = 1 });
            Objectives.Add(new Objective { Name = "Release the Hounds", Expansion = LegendarySet.AlienExp1, Order = 2 });
            Objectives.Add(new Objective { Name = "The Final Creation", Expansion = LegendarySet.AlienExp1, Order = 3 });

            //Alien Covenant
            Objectives.Add(new Objective { Name = "Rogue Transmission", Expansion = LegendarySet.AlienCovenant, Order = 1 });
            // AlienCovenant has a single run, so each Order value has exactly one objective from
            // this set.
            Objectives.Add(new Objective { Name = "Do Make Yourselves At Home", Expansion = LegendarySet.AlienCovenant, Order = 2 });
            Objectives.Add(new Objective { Name = "The Lonely Perfection Of My Dreams", Expansion = LegendarySet.AlienCovenant, Order = 3 });
        }

        //Loads Player Roles
        private void LoadRoles()
        {
            // Across every non-hunter role, Defense 5 comes with Health 9 or 10, and Defense 4
            // comes with Health 10 to 12. For example, Executive is 5/9 and Synthetic is 4/12.
            Roles = [];
            //Encounters
            Roles.Add(new PlayerRole { Name = "Commander", Expansion = LegendarySet.Encounters, Defense = 4, Health = 11 });
            // Encounters roles use only Defense 4 or 5, and the Health values follow the pairing
            // noted for the list.
            Roles.Add(new PlayerRole { Name = "Executive", Expansion = LegendarySet.Encounters, Defense = 5, Health = 9 });
            Roles.Add(new PlayerRole { Name = "Gunner", Expansion = LegendarySet.Encounters, Defense = 4, Health = 11 });
            Roles.Add(new PlayerRole { Name = "Medic", Expansion = LegendarySet.Encounters, Defense = 5, Health = 10 });
            Roles.Add(new PlayerRole { Name = "Mercenary", Expansion = LegendarySet.Encounters, Defense = 4, Health = 11 });
            Roles.Add(new PlayerRole { Name = "Priest", Expansion = LegendarySet.Encounters, Defense = 5, Health = 9 });
            Roles.Add(new PlayerRole { Name = "Researcher", Expansion = LegendarySet.Encounters, Defense = 5, Health = 9 });
            Roles.Add(new PlayerRole { Name = "Scout", Expansion = LegendarySet.Encounters, Defense = 5, Health = 10 });
            Roles.Add(new PlayerRole { Name = "Synthetic", Expansion = LegendarySet.Encounters, Defense = 4, Health = 12 });
            Roles.Add(new PlayerRole { Name = "Technician", Expansion = LegendarySet.Encounters, Defense = 5, Health = 10 });

            //Predator
            Roles.Add(new PlayerRole { Name = "O.W.L.F. Agent", Expansion = LegendarySet.Predator, Defense = 4, Health = 11 });
            // The ten Predator non-hunter roles keep the same Defense and Health pairing as the
            // Encounters roles, with CIA Agent at 4/12 as the highest Health.
            Roles.Add(new PlayerRole { Name = "Reporter", Expansion = LegendarySet.Predator, Defense = 5, Health = 9 });
            Roles.Add(new PlayerRole { Name = "SWAT Officer", Expansion = LegendarySet.Predator, Defense = 4, Health = 11 });
            Roles.Add(new PlayerRole { Name = "Gangster", Expansion = LegendarySet.Predator, Defense = 4, Health = 10 });
            Roles.Add(new PlayerRole { Name = "Detective", Expansion = LegendarySet.Predator, Defense = 5, Health = 9 });
            Roles.Add(new PlayerRole { Name = "Radioman", Expansion = LegendarySet.Predator, Defense = 4, Health = 11 });
            Roles.Add(new PlayerRole { Name = "Tracker", Expansion = LegendarySet.Predator, Defense = 4, Health = 10 });
            Roles.Add(new PlayerRole { Name = "Guerrilla", Expansion = LegendarySet.Predator, Defense = 4, Health = 10 });
            Roles.Add(new PlayerRole { Name = "Lieutenant", Expansion = LegendarySet.Predator, Defense = 5, Health = 9 });
            Roles.Add(new PlayerRole { Name = "CIA Agent", Expansion = LegendarySet.Predator, Defense = 4, Health = 12 });
            // The five hunter roles are the only roles with Defense 3 and the only roles with
            // Predator set. Their Health ranges from 11 to 13, with Elder Hunter at 13.
            Roles.Add(new PlayerRole { Name = "Primeval Hunter", Expansion = LegendarySet.Predator, Defense = 3, Health = 11, Predator = true });
            Roles.Add(new PlayerRole { Name = "Gunslinger Hunter", Expansion = LegendarySet.Predator, Defense = 3, Health = 12, Predator = true });
            Roles.Add(new PlayerRole { Name = "Elder Hunter", Expansion = LegendarySet.Predator, Defense = 3, Health = 13, Predator = true });
            Roles.Add(new PlayerRole { Name = "City Hunter", Expansion = LegendarySet.Predator, Defense = 3, Health = 12, Predator = true });
            Roles.Add(new PlayerRole { Name = "Jungle Hunter", Expansion = LegendarySet.Predator, Defense = 3, Health = 11, Predator = true });

            //Alien Exp 01
            Roles.Add(new PlayerRole { Name = "Administrator", Expansion = LegendarySet.AlienExp1, Defense = 5, Health = 9 });
            Roles.Add(new PlayerRole { Name = "Animal Handler", Expansion = LegendarySet.AlienExp1, Defense = 4, Health = 11 });
            // Names may contain single quotes and digits; they are plain display strings with no
            // parsing applied.
            Roles.Add(new PlayerRole { Name = "Clone ANS-435 'Aeneas'", Expansion = LegendarySet.AlienExp1, Defense = 5, Health = 10 });
            Roles.Add(new PlayerRole { Name = "Clone DAE-128 'Daedalus'", Expansion = LegendarySet.AlienExp1, Defense = 5, Health = 10 });
            Roles.Add(new PlayerRole { Name = "Clone HCL-981 'Heracles'", Expansion = LegendarySet.AlienExp1, Defense = 4, Health = 11 });
            Roles.Add(new PlayerRole { Name = "Clone ODY-217 'Odysseus'", Expansion = LegendarySet.AlienExp1, Defense = 4, Health = 11 });
            Roles.Add(new PlayerRole { Name = "Clone THS-563 'Theseus'", Expansion = LegendarySet.AlienExp1, Defense = 5, Health = 9 });
            Roles.Add(new PlayerRole { Name = "Security Chief", Expansion = LegendarySet.AlienExp1, Defense = 4, Health = 11 });
            Roles.Add(new PlayerRole { Name = "Veterinarian", Expansion = LegendarySet.AlienExp1, Defense = 5, Health = 10 });
            Roles.Add(new PlayerRole { Name = "Zoologist", Expansion = LegendarySet.AlienExp1, Defense = 5, Health = 10 });

            //Alien Covenant
            Roles.Add(new PlayerRole { Name = "Navigator", Expansion = LegendarySet.AlienCovenant, Defense = 5, Health = 10 });
            // The five AlienCovenant roles also fit the Defense and Health pairing, with
            // Communications Officer the only one at Health 9.
            Roles.Add(new PlayerRole { Name = "Pilot", Expansion = LegendarySet.AlienCovenant, Defense = 5, Health = 10 });
            Roles.Add(new PlayerRole { Name = "Communications Officer", Expansion = LegendarySet.AlienCovenant, Defense = 5, Health = 9 });
            Roles.Add(new PlayerRole { Name = "Biologist", Expansion = LegendarySet.AlienCovenant, Defense = 4, Health = 11 });
            Roles.Add(new PlayerRole { Name = "Terraformist", Expansion = LegendarySet.AlienCovenant, Defense = 4, Health = 11 });

            // Enemy roles are built inside LoadRoles right after the player roles.
            EnemyRoles = [];
            //Aliens 01
            EnemyRoles.Add(new EnemyRole { Name = "Grab", Expansion = LegendarySet.AlienExp1, Queen = true });
            EnemyRoles.Add(new EnemyRole { Name = "Bite", Expansion = LegendarySet.AlienExp1, Queen = true });
            EnemyRoles.Add(new EnemyRole { Name = "Rush", Expansion = LegendarySet.AlienExp1, Queen = true });
            EnemyRoles.Add(new EnemyRole { Name = "Hunt", Expansion = LegendarySet.AlienExp1, Queen = true });

            //Alien Covenant
            EnemyRoles.Add(new EnemyRole { Name = "Do You Dream Of Me", Expansion = LegendarySet.AlienCovenant, David = true });
            EnemyRoles.Add(new EnemyRole { Name = "I Found Perfection Here", Expansion = LegendarySet.AlienCovenant, David = true });
            EnemyRoles.Add(new EnemyRole { Name = "I Was Not Made To Serve", Expansion = LegendarySet.AlienCovenant, David = true });
            EnemyRoles.Add(new EnemyRole { Name = "You Are Such A Disappointment To Me", Expansion = LegendarySet.AlienCovenant, David = true });
        }


        //Loads Characters
        private void LoadCharacters()
        {
            // Characters are grouped by expansion and then by Team.
            Characters = [];
            // Encounters characters set only identity flags and no class flags. Exactly one
            // character per Encounters team sets Ripley, four in all within this block.
            Characters.Add(new Hero { Name = "Warrant Office Ripley", Expansion = LegendarySet.Encounters, Team = LegendaryTeam.Nostromo, Female = true, Ripley = true });
            Characters.Add(new Hero { Name = "Captain Dallas", Expansion = LegendarySet.Encounters, Team = LegendaryTeam.Nostromo, Male = true });
            Characters.Add(new Hero { Name = "Chief Engineer Parker", Expansion = LegendarySet.Encounters, Team = LegendaryTeam.Nostromo, Male = true });
            Characters.Add(new Hero { Name = "Navigator Lambert", Expansion = LegendarySet.Encounters, Team = LegendaryTeam.Nostromo, Female = true });

            Characters.Add(new Hero { Name = "Lieutenant Ripley", Expansion = LegendarySet.Encounters, Team = LegendaryTeam.Sulaco, Female = true, Ripley = true });
            Characters.Add(new Hero { Name = "Corporal Hicks", Expansion = LegendarySet.Encounters, Team = LegendaryTeam.Sulaco, Male = true });
            Characters.Add(new Hero { Name = "Private Hudson", Expansion = LegendarySet.Encounters, Team = LegendaryTeam.Sulaco, Male = true });
            // Bishop sets Other instead of Male or Female, the only Encounters character that
            // does.
            Characters.Add(new Hero { Name = "Bishop", Expansion = LegendarySet.Encounters, Team = LegendaryTeam.Sulaco, Other = true });

            Characters.Add(new Hero { Name = "Sister Ripley", Expansion = LegendarySet.Encounters, Team = LegendaryTeam.Fury161, Female = true, Ripley = true });
            Characters.Add(new Hero { Name = "Brother Dillon", Expansion = LegendarySet.Encounters, Team = LegendaryTeam.Fury161, Male = true });
            Characters.Add(new Hero { Name = "CMO Clemens", Expansion = LegendarySet.Encounters, Team = LegendaryTeam.Fury161, Male = true });
            Characters.Add(new Hero { Name = "Francis \"85\" Aaron", Expansion = LegendarySet.Encounters, Team = LegendaryTeam.Fury161, Male = true });

            Characters.Add(new Hero { Name = "Ripley No. 8", Expansion = LegendarySet.Encounters, Team = LegendaryTeam.Betty, Female = true, Ripley = true });
            Characters.Add(new Hero { Name = "Call", Expansion = LegendarySet.Encounters, Team = LegendaryTeam.Betty, Female = true });
            Characters.Add(new Hero { Name = "Johner", Expansion = LegendarySet.Encounters, Team = LegendaryTeam.Betty, Male = true });
            Characters.Add(new Hero { Name = "Christie", Expansion = LegendarySet.Encounters, Team = LegendaryTeam.Betty, Male = true });
            //Predator
            Characters.Add(new Hero { Name = "Blaine", Expansion = LegendarySet.Predator, Team = LegendaryTeam.Dutch, Male = true, TechHero = true, CovertHero = true, RangedHero = true, StrengthHero = true });
            // Danny is listed between Dutch-team entries but belongs to HarriganSquad, so the list
            // order does not group these teams.
            Characters.Add(new Hero { Name = "Danny", Expansion = LegendarySet.Predator, Team = LegendaryTeam.HarriganSquad, Male = true, InstinctHero = true, CovertHero = true, RangedHero = true, TechHero = true });
            Characters.Add(new Hero { Name = "Dillon", Expansion = LegendarySet.Predator, Team = LegendaryTeam.Dutch, Male = true, TechHero = true, CovertHero = true, RangedHero = true, StrengthHero = true });
            Characters.Add(new Hero { Name = "Dutch", Expansion = LegendarySet.Predator, Team = LegendaryTeam.Dutch, Male = true, TechHero = true, CovertHero = true, RangedHero = true, StrengthHero = true });
            Characters.Add(new Hero { Name = "Harrigan", Expansion = LegendarySet.Predator, Team = LegendaryTeam.HarriganSquad, Male = true, TechHero = true, CovertHero = true, RangedHero = true, InstinctHero = true });
            Characters.Add(new Hero { Name = "Keyes", Expansion = LegendarySet.Predator, Team = LegendaryTeam.HarriganSquad, Male = true, TechHero = true, CovertHero = true, RangedHero = true, InstinctHero = true });
            Characters.Add(new Hero { Name = "Lambert", Expansion = LegendarySet.Predator, Team = LegendaryTeam.HarriganSquad, Male = true, TechHero = true, CovertHero = true, RangedHero = true, InstinctHero = true });
            Characters.Add(new Hero { Name = "Mac", Expansion = LegendarySet.Predator, Team = LegendaryTeam.Dutch, Male = true, TechHero = true, CovertHero = true, RangedHero = true, StrengthHero = true });
            // Hunter characters set Predator and exactly one class flag, taken from the name
            // suffix: Intel sets InstinctHero, Strength sets StrengthHero, Survival sets
            // CovertHero and Tech sets TechHero.
            Characters.Add(new Hero { Name = "Woodland - Intel", Expansion = LegendarySet.Predator, Team = LegendaryTeam.JungleHunter, Predator = true, Male = true, InstinctHero = true });
            Characters.Add(new Hero { Name = "Woodland - Strength", Expansion = LegendarySet.Predator, Team = LegendaryTeam.JungleHunter, Predator = true, Male = true, StrengthHero = true });
            Characters.Add(new Hero { Name = "Woodland - Survival", Expansion = LegendarySet.Predator, Team = LegendaryTeam.JungleHunter, Predator = true, Male = true, CovertHero = true });
            Characters.Add(new Hero { Name = "Woodland - Tech", Expansion = LegendarySet.Predator, Team = LegendaryTeam.JungleHunter, Predator = true, Male = true, TechHero = true });
            // The Urban entries repeat the Woodland pattern for the CityHunter team, so each
            // hunter team has one character per class flag.
            Characters.Add(new Hero { Name = "Urban - Intel", Expansion = LegendarySet.Predator, Team = LegendaryTeam.CityHunter, Predator = true, Male = true, InstinctHero = true });
            Characters.Add(new Hero { Name = "Urban - Strength", Expansion = LegendarySet.Predator, Team = LegendaryTeam.CityHunter, Predator = true, Male = true, StrengthHero = true });
            Characters.Add(new Hero { Name = "Urban - Survival", Expansion = LegendarySet.Predator, Team = LegendaryTeam.CityHunter, Predator = true, Male = true, CovertHero = true });
            Characters.Add(new Hero { Name = "Urban - Tech", Expansion = LegendarySet.Predator, Team = LegendaryTeam.CityHunter, Predator = true, Male = true, TechHero = true });
            //Alien Exp 01
            Characters.Add(new Hero { Name = "Brother Morse", Expansion = LegendarySet.AlienExp1, Team = LegendaryTeam.Fury161, Male = true, CovertHero = true, StrengthHero = true });
            Characters.Add(new Hero { Name = "Elgyn", Expansion = LegendarySet.AlienExp1, Team = LegendaryTeam.Betty, Male = true, CovertHero = true, InstinctHero = true });
            // Ellen Ripley is the only AlienExp1 character with four class flags instead of two.
            // She also sets Ripley, which makes five Ripley characters in total.
            Characters.Add(new Hero { Name = "Ellen Ripley", Expansion = LegendarySet.AlienExp1, Team = LegendaryTeam.Nostromo, Female = true, Ripley = true, RangedHero = true, InstinctHero = true, CovertHero = true, TechHero = true });
            Characters.Add(new Hero { Name = "Engineer Brett", Expansion = LegendarySet.AlienExp1, Team = LegendaryTeam.Nostromo, Male = true, CovertHero = true, TechHero = true });
            Characters.Add(new Hero { Name = "Executive Officer Kane", Expansion = LegendarySet.AlienExp1, Team = LegendaryTeam.Nostromo, Male = true, InstinctHero = true, RangedHero = true });
            Characters.Add(new Hero { Name = "Lieutenant Gorman", Expansion = LegendarySet.AlienExp1, Team = LegendaryTeam.Sulaco, Male = true, CovertHero = true, RangedHero = true });
            Characters.Add(new Hero { Name = "Private Drake", Expansion = LegendarySet.AlienExp1, Team = LegendaryTeam.Sulaco, Male = true, TechHero = true, StrengthHero = true });
            Characters.Add(new Hero { Name = "Superintendent Andrews", Expansion = LegendarySet.AlienExp1, Team = LegendaryTeam.Fury161, Male = true, InstinctHero = true, RangedHero = true });
            Characters.Add(new Hero { Name = "Vriess", Expansion = LegendarySet.AlienExp1, Team = LegendaryTeam.Betty, Male = true, TechHero = true, StrengthHero = true });
            //Alien Covenant
            Characters.Add(new Hero { Name = "Walter I", Expansion = LegendarySet.AlienCovenant, Team = LegendaryTeam.Covenant, Male = true, Other = true, TechHero = true, StrengthHero = true });
            Characters.Add(new Hero { Name = "Sergeant Lope", Expansion = LegendarySet.AlienCovenant, Team = LegendaryTeam.Covenant, Male = true, RangedHero = true, StrengthHero = true });
            Characters.Add(new Hero { Name = "Pilot Tennessee", Expansion = LegendarySet.AlienCovenant, Team = LegendaryTeam.Covenant, Male = true, TechHero = true, InstinctHero = true });
            Characters.Add(new Hero { Name = "Chief Terraformist Daniels", Expansion = LegendarySet.AlienCovenant, Team = LegendaryTeam.Covenant, Female = true, TechHero = true, RangedHero = true });
            Characters.Add(new Hero { Name = "Captain Oram", Expansion = LegendarySet.AlienCovenant, Team = LegendaryTeam.Covenant, Male = true, InstinctHero = true, RangedHero = true });
            Characters.Add(new Hero { Name = "Biologist Karine", Expansion = LegendarySet.AlienCovenant, Team = LegendaryTeam.Covenant, Female = true, InstinctHero = true, StrengthHero = true });
        }

        /// <summary>
        /// Four nest groups come from AlienExp1 and one comes from AlienCovenant. Unlike most other
        /// entries, they carry no team or flag.
        /// </summary>
        private void LoadNest()
        {
            NestGroups = [];
            NestGroups.Add(new NestGroup { Name = "Life Cycle", Expansion = LegendarySet.AlienExp1 });
            NestGroups.Add(new NestGroup { Name = "The Beast", Expansion = LegendarySet.AlienExp1 });
            NestGroups.Add(new NestGroup { Name = "The Newborn", Expansion = LegendarySet.AlienExp1 });
            NestGroups.Add(new NestGroup { Name = "The Perfect Organism", Expansion = LegendarySet.AlienExp1 });
            NestGroups.Add(new NestGroup { Name = "Neomorph", Expansion = LegendarySet.AlienCovenant });
        }

        private void LoadAlienBosses()
        {
            // Builds the list with a collection expression rather than Add calls. The result is
            // the same kind of list as the other loaders produce, in the listed order.
            AlienBosses =
            [
                new AlienBoss
                {
                    Name = "Queen Mother",
                    Queen = true,
                    Expansion = LegendarySet.AlienExp1
                },
                new AlienBoss
                {
                    Name = "David",
                    David = true,
                    Expansion = LegendarySet.AlienCovenant
                },
            ];
        }
    }
}
