/*
 * Builds one randomized game setup from the caller's settings. BuildGame first settles the side
 * and whether there is a Queen Mother player, then fills the candidate pools, then draws from them
 * in a fixed order. The pools are narrowed by available sets, exclusions, side and any
 * transmogrifier choice. Settings, Game and the Available lists are shared state that the steps
 * read and change, so the order of calls matters. Where a pool runs empty, a placeholder named
 * MISSING stands in, and some of those cases also add an entry to Game.Errors.
 */
using LegendaryRandomizer.Service.Models;
using LegendaryRandomizer.Service.Repositories;

namespace LegendaryRandomizer.Service.Domain;

public class EncountersRandomizer
{
    /// <summary>
    /// Source of every hero, role, location, objective, boss and nest group drawn from; each
    /// instance builds its own in the constructor.
    /// </summary>
    public EncountersRepository Repository { get; set; }

    /// <summary>
    /// Replaced with a new game on every BuildGame call; holds the picks and the error messages for
    /// that call only.
    /// </summary>
    public EncountersGame Game { get; set; }

    /// <summary>
    /// The same object the caller passed in. ChoosePlayerSide and SetQueenMother write
    /// PredatorPlayers and QueenMotherPlayer back into it, so the caller sees the resolved values.
    /// </summary>
    public EncountersGameSettings Settings { get; set; }

    public List<SetDetails> Sets { get; set; }

    /// <summary>
    /// Assigned only by SetAvailableRoles; each role dealt is removed so no two players get the
    /// same one.
    /// </summary>
    public List<PlayerRole> AvailablePlayerRoles { get; set; }

    /// <summary>
    /// Shrinks as characters are chosen, so later slots cannot repeat an earlier pick.
    /// </summary>
    public List<Hero> AvailableCharacters { get; set; }

    public List<Location> AvailableLocations { get; set; }

    /// <summary>
    /// Three separate pools, one per objective slot, split by each objective's Order of 1, 2 or 3;
    /// the slots never share candidates.
    /// </summary>
    public List<Objective> AvailableObjectives1 { get; set; }

    public List<Objective> AvailableObjectives2 { get; set; }

    public List<Objective> AvailableObjectives3 { get; set; }

    /// <summary>
    /// A single shared, thread-safe generator serves all picks across instances.
    /// </summary>
    private static Random random = Random.Shared;

    /// <summary>
    /// Only the pools are created here; BuildGame replaces them all before any draw.
    /// </summary>
    public EncountersRandomizer()
    {
        Repository = new EncountersRepository();
        Sets = new List<SetDetails>();
        AvailableCharacters = new List<Hero>();
        AvailableLocations = new List<Location>();
        AvailableObjectives1 = new List<Objective>();
        AvailableObjectives2 = new List<Objective>();
        AvailableObjectives3 = new List<Objective>();
    }

    /// <summary>
    /// Copies the player count and hidden-agenda flag into a fresh game and keeps the settings for
    /// the steps below, which must run in this order.
    /// </summary>
    public EncountersGame BuildGame(EncountersGameSettings gameSettings)
    {
        Game = new EncountersGame();
        Game.Players = gameSettings.Players;
        Game.HiddenAgendas = gameSettings.HiddenAgendas;
        Settings = gameSettings;

        // Runs first because every pool filter below reads Settings.PredatorPlayers.
        ChoosePlayerSide();
        // Must come before ChooseCharacters, which adds two extra character slots when
        // Game.QueenMotherPlayer is set.
        SetQueenMother();
        SetAvailableRoles();
        SetAvailableObjectives();
        SetAvailableLocations();
        SetAvailableCharacters();
        ChooseRoleAvatars();
        // The location is chosen before the objectives because ChooseObjectives filters on
        // Game.Location.Expansion.
        ChooseLocation();
        ChooseObjectives();
        ChooseDrones();
        ChooseCharacters();
        return Game;
    }

    /// <summary>
    /// Keeps repository heroes that are not excluded by name, come from an available set, and whose
    /// Predator flag matches the chosen side.
    /// </summary>
    private void SetAvailableCharacters()
    {
        AvailableCharacters = Repository.Characters.Where(c => !Settings.ExcludeCharacters.Contains(c.Name) && Settings.AvailableSets.Contains(c.Expansion.Name) && c.Predator == Settings.PredatorPlayers).ToList();

        // Crossover heroes join only on the humanity side and skip the exclusion and set filters.
        if (Settings.CrossoverHeroes.Count() > 0 && !Settings.PredatorPlayers) {
            AvailableCharacters.AddRange(Settings.CrossoverHeroes);
        }
        // The user's custom heroes join the side their Predator flag names.
        AvailableCharacters.AddRange(Settings.CustomHeroes.Where(c => !Settings.ExcludeCharacters.Contains(c.Name) && c.Predator == Settings.PredatorPlayers));
    }

    /// <summary>
    /// Fills four slots, each steered by its own transmogrifier choice; on the Predator side the
    /// predator choices replace the character ones. A Queen Mother game adds two unsteered slots,
    /// for six in all. Slots are filled in order, so an earlier choice can leave a later one with
    /// fewer candidates.
    /// </summary>
    private void ChooseCharacters()
    {
        var choice1 = Settings.TransmogrifiedCharacter1;
        var choice2 = Settings.TransmogrifiedCharacter2;
        var choice3 = Settings.TransmogrifiedCharacter3;
        var choice4 = Settings.TransmogrifiedCharacter4;

        if (Settings.PredatorPlayers) {
            choice1 = Settings.TransmogrifiedPredator1;
            choice2 = Settings.TransmogrifiedPredator2;
            choice3 = Settings.TransmogrifiedPredator3;
            choice4 = Settings.TransmogrifiedPredator4;
        }

        Game.Characters.Add(ChooseCharacterSlot(choice1));
        Game.Characters.Add(ChooseCharacterSlot(choice2));
        Game.Characters.Add(ChooseCharacterSlot(choice3));
        Game.Characters.Add(ChooseCharacterSlot(choice4));
        if (Game.QueenMotherPlayer)
        {
            Game.Characters.Add(ChooseCharacterSlot(new TransmogrifierItem { Type = TransmogrifierType.None, Name = "Random" }));
            Game.Characters.Add(ChooseCharacterSlot(new TransmogrifierItem { Type = TransmogrifierType.None, Name = "Random" }));
        }
    }

    /// <summary>
    /// Narrows the pool to the heroes matching the choice, draws one at random and removes it from
    /// the pool. A category or gender value not handled here leaves the full pool in use.
    /// </summary>
    private Hero ChooseCharacterSlot(TransmogrifierItem transmogrifiedChoice)
    {
        var list = AvailableCharacters;

        if (transmogrifiedChoice.Type != TransmogrifierType.None)
        {
            switch (transmogrifiedChoice.Type)
            {
                case TransmogrifierType.Category:
                    switch (transmogrifiedChoice.Category)
                    {
                        case TransmogrifierCategories.Crossover:
                            // Crossover means any hero whose expansion is not flagged as an
                            // Encounters set.
                            list = AvailableCharacters.Where(c => !c.Expansion.Encounters).ToList();
                            break;
                        case TransmogrifierCategories.Ripley:
                            list = AvailableCharacters.Where(c => c.Ripley).ToList();
                            break;
                    }
                    break;
                case TransmogrifierType.Gender:
                    switch (transmogrifiedChoice.Category)
                    {
                        case TransmogrifierCategories.Female:
                            list = AvailableCharacters.Where(c => c.Female).ToList();
                            break;
                        case TransmogrifierCategories.Male:
                            list = AvailableCharacters.Where(c => c.Male).ToList();
                            break;
                        case TransmogrifierCategories.Other:
                            list = AvailableCharacters.Where(c => c.Other).ToList();
                            break;
                    }
                    break;
                case TransmogrifierType.Set:
                    // Set and team choices match names exactly, so a name matching nothing leaves
                    // an empty list and a MISSING hero.
                    list = AvailableCharacters.Where(c => c.Expansion.Name.Equals(transmogrifiedChoice.Name)).ToList();
                    break;
                case TransmogrifierType.Team:
                    list = AvailableCharacters.Where(c => c.Team.Name.Equals(transmogrifiedChoice.Name)).ToList();
                    break;
                case TransmogrifierType.Named:
                    // A named pick is looked up in the full repository and among the custom and
                    // crossover heroes, so set, side and exclusion filters do not apply to it. If
                    // that name is already among the chosen characters, the list stays as all
                    // available characters and the slot is filled at random.
                    if (Game.Characters.Where(c => c.Name == transmogrifiedChoice.Name).Count() == 0)
                    {
                        list = Repository.Characters.Concat(Settings.CustomHeroes).Concat(Settings.CrossoverHeroes).Where(c => c.Name.Equals(transmogrifiedChoice.Name)).ToList();
                    }
                    break;
            }
        }

        Hero result = null;
        // For a Named choice the list usually holds one hero, so the draw just returns it.
        if (list.Count() > 0)
        {
            int index = random.Next(list.Count());
            result = list.ElementAt(index);
            AvailableCharacters.Remove(result);
        }
        else
        {
            // An empty list gives a placeholder hero, but unlike locations and objectives no
            // message is added to Game.Errors.
            result = new Hero { Name = "MISSING", Expansion = LegendarySet.Encounters, Team = LegendaryTeam.None };
        }

        // With OneRipley, drawing any Ripley hero, including a named one, removes every other
        // Ripley hero so no later slot can get one.
        if (Settings.OneRipley && result.Ripley)
        {
            AvailableCharacters.RemoveAll(c => c.Ripley);
        }

        return result;
    }

    /// <summary>
    /// Sets the card count for each objective from the player count. Example: 3 players give 2, 3
    /// and 4 cards, 9 in all; with hidden agendas SecretsRevealed becomes 3 and TotalDrones 9 - 3 =
    /// 6. Player counts outside 1 to 5 match no case and leave the counts as the new game had them.
    /// TotalDrones is only set when hidden agendas are on.
    /// </summary>
    private void ChooseDrones()
    {
        int totalDrones = 0;
        // Game.Players was copied from Settings.Players in BuildGame, so both switches and this
        // line use the same count.
        Game.CardPerObjective = Game.Players;
        switch (Settings.Players)
        {
            case 1:
            case 2:
                Game.Objective1Cards = 0;
                break;
            case 3:
                Game.Objective1Cards = 2;
                break;
            case 4:
            case 5:
                Game.Objective1Cards = 4;
                break;
        }
        totalDrones += Game.Objective1Cards;

        switch (Settings.Players)
        {
            case 1:
                Game.Objective2Cards = 0;
                break;
            case 2:
                Game.Objective2Cards = 1;
                break;
            case 3:
                Game.Objective2Cards = 3;
                break;
            case 4:
            case 5:
                Game.Objective2Cards = 5;
                break;
        }
        totalDrones += Game.Objective2Cards;

        switch (Settings.Players)
        {
            case 1:
                Game.Objective3Cards = 0;
                break;
            case 2:
                Game.Objective3Cards = 2;
                break;
            case 3:
                Game.Objective3Cards = 4;
                break;
            case 4:
            case 5:
                Game.Objective3Cards = 6;
                break;
        }
        totalDrones += Game.Objective3Cards;

        if (Settings.HiddenAgendas)
        {
            Game.SecretsRevealed = Game.Players;
            Game.TotalDrones = totalDrones - 3;
        }
    }
    
    private void SetAvailableObjectives()
    {
        // Predator-set objectives qualify only when their Predator flag matches the chosen side.
        // Encounters, AlienExp1 and AlienCovenant objectives qualify for either side. Order picks
        // which of the three slots an objective belongs to.
        AvailableObjectives1 = Repository.Objectives.Where(o => o.Order == 1 && !Settings.ExcludeObjectives.Contains(o.Name) && Settings.AvailableSets.Contains(o.Expansion.Name) && ((o.Predator == Settings.PredatorPlayers && o.Expansion == LegendarySet.Predator) || o.Expansion == LegendarySet.Encounters || o.Expansion == LegendarySet.AlienExp1 || o.Expansion == LegendarySet.AlienCovenant)).ToList();
        // A Set choice keeps only objectives from that expansion and a Named choice keeps only
        // that objective; other choice types leave the pool as it is.
        if (Settings.TransmogrifiedObjective1.Type != TransmogrifierType.None)
        {
            if (Settings.TransmogrifiedObjective1.Type == TransmogrifierType.Set)
            {
                AvailableObjectives1.RemoveAll(s => s.Expansion.Name != Settings.TransmogrifiedObjective1.Name);
            }
            if (Settings.TransmogrifiedObjective1.Type == TransmogrifierType.Named)
            {
                AvailableObjectives1.RemoveAll(s => s.Name != Settings.TransmogrifiedObjective1.Name);
            }
        }

        AvailableObjectives2 = Repository.Objectives.Where(o => o.Order == 2 && !Settings.ExcludeObjectives.Contains(o.Name) && Settings.AvailableSets.Contains(o.Expansion.Name) && ((o.Predator == Settings.PredatorPlayers && o.Expansion == LegendarySet.Predator) || o.Expansion == LegendarySet.Encounters || o.Expansion == LegendarySet.AlienExp1 || o.Expansion == LegendarySet.AlienCovenant)).ToList();
        if (Settings.TransmogrifiedObjective2.Type != TransmogrifierType.None)
        {
            if (Settings.TransmogrifiedObjective2.Type == TransmogrifierType.Set)
            {
                AvailableObjectives2.RemoveAll(s => s.Expansion.Name != Settings.TransmogrifiedObjective2.Name);
            }
            if (Settings.TransmogrifiedObjective2.Type == TransmogrifierType.Named)
            {
                AvailableObjectives2.RemoveAll(s => s.Name != Settings.TransmogrifiedObjective2.Name);
            }
        }

        AvailableObjectives3 = Repository.Objectives.Where(o => o.Order == 3 && !Settings.ExcludeObjectives.Contains(o.Name) && Settings.AvailableSets.Contains(o.Expansion.Name) && ((o.Predator == Settings.PredatorPlayers && o.Expansion == LegendarySet.Predator) || o.Expansion == LegendarySet.Encounters || o.Expansion == LegendarySet.AlienExp1 || o.Expansion == LegendarySet.AlienCovenant)).ToList();
        if (Settings.TransmogrifiedObjective3.Type != TransmogrifierType.None)
        {
            if (Settings.TransmogrifiedObjective3.Type == TransmogrifierType.Set) {
                AvailableObjectives3.RemoveAll(s => s.Expansion.Name != Settings.TransmogrifiedObjective3.Name);
            }
            if (Settings.TransmogrifiedObjective3.Type == TransmogrifierType.Named) {
                AvailableObjectives3.RemoveAll(s => s.Name != Settings.TransmogrifiedObjective3.Name);
            }
        }
    }

    /// <summary>
    /// The side and location may narrow the three pools further, and then one objective is drawn
    /// from each pool. Slots whose pool is empty get a MISSING objective and an error message.
    /// </summary>
    private void ChooseObjectives()
    {
        if (Settings.PredatorPlayers)
        {
            // On the Predator side a non-Predator location rules out every Predator-set objective.
            if (Game.Location.Expansion != LegendarySet.Predator)
            {
                AvailableObjectives1.RemoveAll(o => o.Expansion == LegendarySet.Predator);
                AvailableObjectives2.RemoveAll(o => o.Expansion == LegendarySet.Predator);
                AvailableObjectives3.RemoveAll(o => o.Expansion == LegendarySet.Predator);
            }

            // A Predator location keeps only Predator-set objectives flagged Predator, dropping
            // the sets that are otherwise open to either side.
            if (Game.Location.Expansion == LegendarySet.Predator)
            {
                AvailableObjectives1.RemoveAll(o => o.Expansion != LegendarySet.Predator || (o.Expansion == LegendarySet.Predator && !o.Predator));
                AvailableObjectives2.RemoveAll(o => o.Expansion != LegendarySet.Predator || (o.Expansion == LegendarySet.Predator && !o.Predator));
                AvailableObjectives3.RemoveAll(o => o.Expansion != LegendarySet.Predator || (o.Expansion == LegendarySet.Predator && !o.Predator));
            }
        }

        // No removal is needed after the draw because each slot has its own pool.
        if (AvailableObjectives1.Count() > 0)
        {
            int index = random.Next(AvailableObjectives1.Count());  // Generates a random number less than the size of the list
            Game.Objective1 = AvailableObjectives1.ElementAt(index);  // Get the item at the random index
        }

        // When the pool was empty, Objective1 keeps the value it had on the new game; a null there
        // is reported and replaced by a placeholder.
        if (Game.Objective1 == null)
        {
            Game.Errors.Add("Unable to Assign Objective 1.");
            Game.Objective1 = new Objective { Name = "MISSING", Expansion = LegendarySet.Encounters };
        }

        if (AvailableObjectives2.Count() > 0)
        {
            int index = random.Next(AvailableObjectives2.Count());  // Generates a random number less than the size of the list
            Game.Objective2 = AvailableObjectives2.ElementAt(index);  // Get the item at the random index
        }

        if (Game.Objective2 == null)
        {
            Game.Errors.Add("Unable to Assign Objective 2.");
            Game.Objective2 = new Objective { Name = "MISSING", Expansion = LegendarySet.Encounters };
        }


        if (AvailableObjectives3.Count() > 0)
        {
            int index = random.Next(AvailableObjectives3.Count());  // Generates a random number less than the size of the list
            Game.Objective3 = AvailableObjectives3.ElementAt(index);  // Get the item at the random index
        }

        if (Game.Objective3 == null)
        {
            Game.Errors.Add("Unable to Assign Objective 3.");
            Game.Objective3 = new Objective { Name = "MISSING", Expansion = LegendarySet.Encounters };
        }
    }

    /// <summary>
    /// Keeps locations that are not excluded and come from an available set, then keeps only those
    /// whose Predator flag matches the chosen side. A Set or Named transmogrifier choice narrows
    /// the pool further.
    /// </summary>
    private void SetAvailableLocations()
    {
        AvailableLocations = Repository.Locations.Where(vg => !Settings.ExcludeLocation.Contains(vg.Name) && Settings.AvailableSets.Contains(vg.Expansion.Name)).ToList();
        if (Settings.PredatorPlayers)
        {
            AvailableLocations.RemoveAll(l => !l.Predator);
        }
        else
        {
            AvailableLocations.RemoveAll(l => l.Predator);
        }

        if (Settings.TransmogrifiedLocation.Type != TransmogrifierType.None)
        {
            if (Settings.TransmogrifiedLocation.Type == TransmogrifierType.Set) {
                AvailableLocations.RemoveAll(s => s.Expansion.Name != Settings.TransmogrifiedLocation.Name);
            }
            if (Settings.TransmogrifiedLocation.Type == TransmogrifierType.Named) {
                AvailableLocations.RemoveAll(s => s.Name != Settings.TransmogrifiedLocation.Name);
            }
        }
    }

    /// <summary>
    /// Draws one location at random; an empty pool leaves the location unset, and it is then
    /// replaced below.
    /// </summary>
    private void ChooseLocation()
    {
        if (AvailableLocations.Count() > 0)
        {
            int index = random.Next(AvailableLocations.Count());  // Generates a random number less than the size of the list
            Game.Location = AvailableLocations.ElementAt(index);  // Get the item at the random index
        }

        if (Game.Location == null)
        {
            Game.Errors.Add("Unable to Find a Location.");
            // The placeholder's Encounters expansion means that on the Predator side
            // ChooseObjectives treats it as a non-Predator location.
            Game.Location = new Location { Name = "MISSING", Expansion = LegendarySet.Encounters, Team = LegendaryTeam.None };
        }
    }

    private void SetAvailableRoles()
    {
        // Roles must come from an available set and match the chosen side; nothing is excluded by
        // name.
        AvailablePlayerRoles = Repository.Roles.Where(r => Settings.AvailableSets.Contains(r.Expansion.Name) && r.Predator == Settings.PredatorPlayers).ToList();
    }

    /// <summary>
    /// Without the Predator set the players are always humanity, whatever SideSetting says. Any
    /// SideSetting other than Humanity or Predator is treated as Random, where Next(2) returns 0 or
    /// 1 with even odds. The result is written to both Settings and Game.
    /// </summary>
    private void ChoosePlayerSide()
    {
        if (!Settings.AvailableSets.Contains(LegendarySet.Predator.Name))
        {
            Settings.PredatorPlayers = false;
        }
        else
        {
            switch (Settings.SideSetting)
            {
                case "Humanity":
                    Settings.PredatorPlayers = false;
                    break;
                case "Predator":
                    Settings.PredatorPlayers = true;
                    break;
                case "Random":
                default:
                    if (random.Next(2) == 1)
                    {
                        Settings.PredatorPlayers = true;
                    }
                    else
                    {
                        Settings.PredatorPlayers = false;
                    }
                    break;
            }
        }
        Game.PredatorPlayers = Settings.PredatorPlayers;
    }

    private void SetQueenMother()
    {
        // Alien uses at least 2 players, and needs to have a Alien Expansion in Encounters mode
        if (Settings.Players < 2 || (!Settings.AvailableSets.Contains(LegendarySet.AlienExp1.Name) && !Settings.AvailableSets.Contains(LegendarySet.AlienCovenant.Name)))
        {
            Settings.QueenMotherPlayer = false;
        }
        else
        {
            switch (Settings.QueenMotherMode)
            {
                case "None":
                    Settings.QueenMotherPlayer = false;
                    break;
                case "Queen":
                    Settings.QueenMotherPlayer = true;
                    break;
                case "Random":
                default:
                    if (random.Next(2) == 1)
                    {
                        Settings.QueenMotherPlayer = true;
                    }
                    else
                    {
                        Settings.QueenMotherPlayer = false;
                    }
                    break;
            }
        }
        Game.QueenMotherPlayer = Settings.QueenMotherPlayer;

        // If the Game will have an Alien Queen Mother Player, we need to setup her army and roles
        if (Game.QueenMotherPlayer)
        {
            // Draws a boss from the available sets; with none available, AlienQueen keeps the
            // value it had on the new game.
            var queenChoice = Repository.AlienBosses.Where(r => Settings.AvailableSets.Contains(r.Expansion.Name)).ToList();
            if (queenChoice.Count > 0)
            {
                int index = random.Next(queenChoice.Count);
                Game.AlienQueen = queenChoice.ElementAt(index);
            }

            if (Repository.EnemyRoles.Count > 0)
            {
                // Only enemy roles whose Queen and David flags both match the chosen boss, and
                // whose set is available, qualify.
                var roles = Repository.EnemyRoles.Where(r => r.Queen == Game.AlienQueen.Queen && r.David == Game.AlienQueen.David && Settings.AvailableSets.Contains(r.Expansion.Name)).ToList();
                if (roles.Count > 0)
                {
                    int index = random.Next(roles.Count);
                    Game.QueenRole = roles.ElementAt(index);
                }
            }

            // Draws four nest groups with no repeats, since each pick is taken out of the local
            // list. Example: with three groups available the game gets all three plus one MISSING
            // group, with no error message.
            var groups = Repository.NestGroups.Where(r => Settings.AvailableSets.Contains(r.Expansion.Name)).ToList();
            for (int i = 0; i < 4; i++)
            {
                if (groups.Count > 0)
                {
                    int index = random.Next(groups.Count);
                    Game.NestGroups.Add(groups.ElementAt(index));
                    groups.RemoveAt(index);
                }
                else
                {
                    Game.NestGroups.Add(new NestGroup { Name = "MISSING", Expansion = LegendarySet.Encounters });
                }
            }
        }
    }

    /// <summary>
    /// Deals one role per player with no repeats. It relies on Settings, Game and
    /// AvailablePlayerRoles having already been set by BuildGame's earlier steps.
    /// </summary>
    public void ChooseRoleAvatars()
    {
        for (int i = 0; i < Settings.Players; i++)
        {
            PlayerRole role;
            if (AvailablePlayerRoles.Count() > 0)
            {
                int index = random.Next(AvailablePlayerRoles.Count());  // Generates a random number less than the size of the list
                role = AvailablePlayerRoles.ElementAt(index);  // Get the item at the random index
            }
            else
            {
                role = null;
            }
            AddPlayerRole(role);
        }
    }

    /// <summary>
    /// A null role becomes a MISSING placeholder and adds the "Not Enough Roles!" message once per
    /// short slot. For example, two missing roles give two identical error entries.
    /// </summary>
    private void AddPlayerRole(PlayerRole role)
    {
        if (role != null)
        {
            Game.Avatars.Add(role);
            AvailablePlayerRoles.Remove(role);
        }
        else
        {
            role = new PlayerRole { Name = "MISSING", Expansion = LegendarySet.Encounters };
            Game.Avatars.Add(role);
            Game.Errors.Add("Not Enough Roles!");
        }
    }

    
}
