namespace LegendaryRandomizer.Service.Models
{
    /// <summary>
    /// <para>
    /// Represents the lists of cards used in the course of building a game of Legendary
    /// Determined by <see cref="LegendaryScheme">the scheme</see> chosen.
    /// </para>
    /// </summary>
    public class VillainDeck
    {
        /// <summary>
        /// <para>
        /// Instantiates a new <see cref="VillainDeck"/> object
        /// </para>
        /// </summary>
        public VillainDeck()
        {
            // Every collection starts empty and every count starts at zero, so a new deck
            // represents an empty setup. The reference fields, such as extraHenchmen, MissionGroup
            // and SetAsideHero, stay null until they are set and must be checked before use.
            villains = new List<VillainGroup>();
            henchmen = new List<VillainGroup>();
            smugglers = new List<VillainGroup>();
            SetAsideVillains = new List<SetAsideVillain>();
            heroes = new List<Hero>();
            masterminds = new List<MasterMind>();
            special = new List<string>();
            // These counts are zeroed explicitly even though int fields already default to zero. A
            // caller that builds up the totals for a game adds to them from this zero starting
            // point.
            masterStrikes = 0;
            bystanders = 0;
            schemeTwists = 0;
        }

        /// <summary>
        /// <para>
        /// The villains with <see cref="VillainGroup.Villain">Villain</see> in the <see cref="VillainGroup.Expansion">Expansion</see> property
        /// </para>
        /// </summary>
        public List<VillainGroup> villains;

        /// <summary>
        /// <para>
        /// The henchmen with <see cref="VillainGroup.Henchmen">Henchmen</see> set to true in the
        /// <see cref="VillainGroup.Expansion">Expansion</see> property
        /// </para>
        /// </summary>
        public List<VillainGroup> henchmen;

        /// <summary>
        /// <para>
        /// The title of which <see cref="VillainGroup"> villain group</see> uses the
        /// <see cref="VillainDeck.extraHenchmen"> extra henchmen</see>
        /// </para>
        /// </summary>
        public string extraHenchmenTitle;

        /// <summary>
        /// <para>
        /// An extra set of henchmen as oppsed to just the extra 7 normally used in certain situations.
        /// </para>
        /// </summary>
        public VillainGroup extraHenchmen;


        /// <summary>
        /// <para>
        /// The smugglers with <see cref="VillainGroup.Smuggler">Smuggler</see> set to true in the
        /// <see cref="VillainGroup.Expansion">Expansion</see> property
        /// </para>
        /// </summary>
        public List<VillainGroup> smugglers;

        /// <summary>
        /// <para>
        /// The heroes with <see cref="Hero.RecruitAlly">RecruitAlly</see> set to true in the
        /// <see cref="Hero.Expansion">Expansion</see> property
        /// </para>
        /// </summary>
        public List<Hero> heroes;

        /// <summary>
        /// <para>
        /// The main villain the players compete against
        /// </para>
        /// </summary>
        public List<MasterMind> masterminds;

        /// <summary>
        /// <para>
        /// The special cards needed for certain <see cref="PenaltyRule"> penalty rules</see>
        /// </para>
        /// </summary>
        public List<string> special;

        /// <summary>
        /// <para>
        /// THe number of <see cref="MasterMind.MasterStrike">Master Strike</see> cards needed
        /// for a game based on the <see cref="LegendaryGameSettings.MastermindLevelOfChallenge">Challenge Compenent</see> selected
        /// </para>
        /// </summary>
        public int masterStrikes;

        /// <summary>
        /// <para>
        /// The number of <see cref="VillainGroup.Bystander">Bystanders</see> needed for a game
        /// based on the <see cref="LegendaryGameSettings.MastermindLevelOfChallenge">Challenge Compenent</see> selected
        /// </para>
        /// </summary>
        public int bystanders;

        /// <summary>
        /// <para>
        /// The number of <see cref="VillainGroup.SchemeTwist">Scheme Twist</see> cards needed
        /// for a game based on the <see cref="LegendaryGameSettings.MastermindLevelOfChallenge">Challenge Compenent</see> selected
        /// </para>
        /// </summary>
        public int schemeTwists;

        /// <summary>
        /// <para>
        /// The <see cref="VillainGroup"> villain group</see> uses
        /// the <see cref="LegendaryScheme.Missions">Mission</see> mechinc
        /// </para>
        /// </summary>
        public Mission MissionGroup;

        /// <summary>
        /// <para>
        /// Whether <see cref="VillainGroup.Gadgets">Gadget</see> cards are needed for the <see cref="LegendaryScheme.Weakness">Weakness</see>
        /// and <see cref="LegendaryScheme.UnveilChaosMagic">Unveil Chaos Magic</see> schemes
        /// </para>
        /// </summary>
        public bool UseGadgets;

        /// <summary>
        /// <para>
        /// Th elist of <see cref="SetAsideHero">set aside</see> villain group
        /// </para>
        /// </summary>
        public List<SetAsideVillain> SetAsideVillains;

        /// <summary>
        /// <para>
        /// The <see cref="Hero">hero</see> that needs to be added seperate to be added to the <see cref="HeroDeck"/> for a scheme
        /// like <see cref="VillainDeck.LoseVengeance">Lose Our Vengeance</see>
        /// </para>
        /// </summary>
        public Hero SetAsideHero;

        /// <summary>
        /// <para>
        /// The title of the <see cref="SetAsideHero">set aside</see> tghe <see cref="Hero">hero</see> is related to that is to be added
        /// </para>
        /// </summary>
        public string SetAsideHeroGroupName;
    }
}
