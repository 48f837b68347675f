namespace LegendaryRandomizer.Service.Models
{
    /// <summary>
    /// Represents a <see cref="MasterMind">MatserMind</see> in the <see cref="MastermindDeck">MastermindDeck</see>
    /// </summary>
    public class MasterMind
    {
        /// <summary>
        /// <para>
        /// Gets the name of the <see cref="MasterMind">MasterMind</see>
        /// </para>
        /// </summary>
        public string Name { get; set; }

        /// <summary>
        /// <para>
        /// Gets the <see cref="LegendaryExpansion"> expansion set</see> the <see cref="MasterMind">MasterMind</see> is found in
        /// </para>
        /// </summary>
        public SetDetails Expansion { get; set; }

        /// <summary>
        /// <para>
        /// Gets whether the <see cref="MasterMind">MasterMind</see> is a Commander rank or not
        /// </para>
        /// </summary>
        public bool Commander { get; set; }

        /// <summary>
        /// <para>
        /// Gets whether the <see cref="MasterMind">MasterMind</see> is a Big Bad <see cref="MasterMind">MasterMind</see> in <see cref="LegendaryPenaltyRule.BigBadVillains">Big Bad Pennalty Rule</see>
        /// </para>
        /// </summary>
        public bool BigBad { get; set; }

        /// <summary>
        /// <para>
        /// Gets the standard attack value of the <see cref="MasterMind">MasterMind</see>
        /// </para>
        /// </summary>
        public int Attack { get; set; }

        /// <summary>
        /// <para>
        /// Gets the espic attack value of the <see cref="MasterMind">MasterMind</see>
        /// </para>
        /// </summary>
        public int EpicAttack { get; set; }

        /// <summary>
        /// <para>
        /// Gets whether to use the spic attack over the standard attack of the <see cref="MasterMind">MasterMind</see>
        /// </para>
        /// </summary>
        public bool UseEpic { get; set; }

        /// <summary>
        /// <para>
        /// Gets whether the <see cref="MasterMind">MasterMind</see> has a special effect or not
        /// </para>
        /// </summary>
        public bool Special { get; set; }

        /// <summary>
        /// <para>
        /// Gets whether the <see cref="MasterMind">MasterMind</see> attacks value to be added to its basic attack
        /// </para>
        /// </summary>
        public bool PlusAttack { get; set; }

        /// <summary>
        /// <para>
        /// Gets whether the <see cref="MasterMind">MasterMind</see> gets ot not gets to use the <see cref="LegendaryPenaltyRule.Bribe">Bribe</see> penalty rule
        /// </para>
        /// </summary>
        public bool Bribe { get; set; }

        /// <summary>
        /// <para>
        /// Gets whether the <see cref="MasterMind">MasterMind</see> creates a <see cref="LegendaryPenaltyRule.CosmicThreat">Cosmic Threat</see>
        /// </para>
        /// </summary>
        public bool CosmicThreat { get; set; }


        /// <summary>
        /// <para>
        /// Gets whether the <see cref="VillainGroup"> villain group</see> always <see cref="MasterMind">MasterMind</see> or not
        /// </para>
        /// </summary>
        public string AlwaysLeads { get; set; }

        /// <summary>
        /// <para>
        /// Gets whether the <see cref="VillainGroup"> villain group</see> always <see cref="MasterMind">MasterMind</see> is removed
        /// </para>
        /// </summary>
        public bool AlwaysLeadsInSoloMode { get; set; }

        /// <summary>
        /// <para>
        /// Gets option one for the <see cref="VillainGroup"> villain groups</see> the <see cref="MasterMind">MasterMind</see> is associated with
        /// </para>
        /// </summary>
        public string AlsoLeadsOption1 { get; set; }

        /// <summary>
        /// <para>
        /// Gets option two for the <see cref="VillainGroup"> villain groups</see> the <see cref="MasterMind">MasterMind</see> is associated with
        /// </para>
        /// </summary>
        public string AlsoLeadsOption2 { get; set; }

        /// <summary>
        /// <para>
        /// Gets the additional <see cref="VillainGroup"> villain groups</see> the <see cref="MasterMind">MasterMind</see> uses
        /// </para>
        /// </summary>
        public int AdditionalVillainGroups { get; set; }

        /// <summary>
        /// <para>
        /// Gets the additional <see cref="VillainGroup"> villain groups</see> the <see cref="MasterMind">MasterMind</see> uses from the
        /// <see cref="LegendaryScheme.EpicMastermind">Epic Mastermind</see> mechanic.
        /// </para>
        /// </summary>
        public int EpicAdditionalVillainGroups { get; set; }

        /// <summary>
        /// <para>
        /// Gets whether the <see cref="MasterMind">MasterMind</see> replace a <see cref="VillainGroup">Villain Group</see> with the <see cref="VillainGroup">Villain Group</see> in
        /// <see cref="LegendaryPenaltyRule.SetAsidePenalty">the SetAsidePenalty</see>
        /// </para>
        /// </summary>
        public bool SetAsideGroup { get; set; }

        /// <summary>
        /// <para>
        /// Gets the name of <see cref="VillainGroup">Villain Group</see> the <see cref="MasterMind">MasterMind </see> replaces in
        /// <see cref="LegendaryPenaltyRule.SetAsidePenalty">the SetAsidePenalty</see>
        /// </para>
        /// </summary>
        public string SetAsideGroupName { get; set; }

        /// <summary>
        /// <para>
        /// Gets how many <see cref="VillainGroup">Villain Groups</see> the <see cref="MasterMind">MasterMind</see> adds in solo mode
        /// </para>
        /// </summary>
        public int SoloHenchmenCount { get; set; }

        /// <summary>
        /// <para>
        /// Gets whether the <see cref="MasterMind">MasterMind</see> is linked to a strength <see cref="Hero">Hero</see>
        /// </para>
        /// </summary>
        public bool StrengthHero { get; set; }

        /// <summary>
        /// <para>
        /// Gets whether the <see cref="MasterMind">MasterMind</see> is linked to a tech <see cref="Hero">Hero</see>
        /// </para>
        /// </summary>
        public bool TechHero { get; set; }

        /// <summary>
        /// <para>
        /// Gets whether the <see cref="MasterMind">MasterMind</see> is linked to an instinct <see cref="Hero">Hero</see>
        /// </para>
        /// </summary>
        public bool InstinctHero { get; set; }

        /// <summary>
        /// <para>
        /// Gets whether the <see cref="MasterMind">MasterMind</see> is linked to a covert <see cref="Hero">Hero</see>
        /// </para>
        /// </summary>
        public bool CovertHero { get; set; }

        /// <summary>
        /// <para>
        /// Gets whether the <see cref="MasterMind">MasterMind</see> is linked to a ranged <see cref="Hero">Hero</see>
        /// </para>
        /// </summary>
        public bool RangedHero { get; set; }

        /// <summary>
        /// <para>
        /// Gets whether the <see cref="MasterMind">MasterMind</see> is linked to an X-Men <see cref="TeamDetails">Team</see>
        /// </para>
        /// </summary>
        public bool XMenTeam { get; set; }

        /// <summary>
        /// <para>
        /// Gets whether the <see cref="MasterMind">MasterMind</see> is linked to an Avengers <see cref="TeamDetails">Team</see>
        /// </para>
        /// </summary>
        public bool AvengersTeam { get; set; }

        /// <summary>
        /// <para>
        /// Gets whether the <see cref="MasterMind">MasterMind</see> is linked to a S.H.I.E.L.D. <see cref="TeamDetails">Team</see>
        /// </para>
        /// </summary>
        public bool SHIELDTeam { get; set; }

        /// <summary>
        /// <para>
        /// Gets whether the <see cref="MasterMind">MasterMind</see> is linked to a Spider <see cref="TeamDetails">Team</see>
        /// </para>
        /// </summary>
        public bool SpiderTeam { get; set; }

        /// <summary>
        /// <para>
        /// Gets whether the <see cref="MasterMind">MasterMind</see> is linked to an X-Force <see cref="TeamDetails">Team</see>
        /// </para>
        /// </summary>
        public bool XForceTeam { get; set; }

        /// <summary>
        /// <para>
        /// Gets whether the <see cref="MasterMind">MasterMind</see> is linked to a Marvel kngihts <see cref="TeamDetails">Team</see>
        /// </para>
        /// </summary>
        public bool MarvelKnightTeam { get; set; }

        /// <summary>
        /// <para>
        /// Gets whether the <see cref="MasterMind">MasterMind</see> is linked to a Sinister Six <see cref="TeamDetails">Team</see>
        /// </para>
        /// </summary>
        public bool SinisterSixTeam { get; set; }

        /// <summary>
        /// <para>
        /// Gets whether the <see cref="MasterMind">MasterMind</see> is linked to a Brotherhood <see cref="TeamDetails">Team</see>
        /// </para>
        /// </summary>
        public bool BrotherhoodTeam { get; set; }

        /// <summary>
        /// <para>
        /// Gets whether the <see cref="MasterMind">MasterMind</see> is linked to an Foes Of Asgard <see cref="TeamDetails">Team</see>
        /// </para>
        /// </summary>
        public bool FoesOfAsgardTeam { get; set; }

        /// <summary>
        /// <para>
        /// Gets whether the <see cref="MasterMind">MasterMind</see> is linked to a Crime Syndicate <see cref="TeamDetails">Team</see>
        /// </para>
        /// </summary>
        public bool CrimeSyndicateTeam { get; set; }

        /// <summary>
        /// <para>
        /// Gets whether the <see cref="MasterMind">MasterMind</see> is an Alternate rank or not used in
        /// <see cref="LegendaryPhase.Phase1">With Great Powers</see> parts 2 and 3
        /// </para>
        /// </summary>
        public bool Phase1Alternate { get; set; }

        /// <summary>
        /// <para>
        /// Gets whether the <see cref="MasterMind">MasterMind</see> uses the <see cref="LegendaryPenaltyRule.Adapt">Adapt</see> mechanic or not
        /// </para>
        /// </summary>
        public bool Adapt { get; set; }

    }
}
