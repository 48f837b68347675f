/*
 * Turns stored custom card records for heroes, masterminds, schemes and villain groups into the
 * randomizer's domain models. Every result is marked as belonging to the Custom expansion,
 * whatever the record holds. Heroes and masterminds copy their fields one to one. Schemes keep
 * only a name and a twist count. Villain groups get their role flags from a single type string.
 */
using LegendaryRandomizer.Service.Data.Entities;
using LegendaryRandomizer.Service.Domain.Schemes;
using LegendaryRandomizer.Service.Models;

namespace LegendaryRandomizer.Service.Data;

public static class LegendaryExtensions
{
    public static Hero ToHero(this LegendaryHero hero)
    {
        // Expansion is always set to Custom, and all other values are copied unchanged.
        return new Hero
        {
            Name = hero.Name,
            Ally = hero.Ally,
            Expansion = LegendarySet.Custom,
            StrengthHero = hero.StrengthHero,
            TechHero = hero.TechHero,
            InstinctHero = hero.InstinctHero,
            CovertHero = hero.CovertHero,
            RangedHero = hero.RangedHero,
            Team = hero.Team,
            Female = hero.Female,
            Male = hero.Male,
            Other = hero.Other,
            Ripley = hero.Ripley,
            Hulk = hero.Hulk,
            Wolverine = hero.Wolverine,
            Predator = hero.Predator
        };
    }

    public static MasterMind ToMastermind(this LegendaryMastermind mastermind)
    {
        return new MasterMind
        {
            Name = mastermind.Name,
            Commander = mastermind.Commander,
            Attack = mastermind.Attack,
            Special = mastermind.Special,
            Bribe = mastermind.Bribe,
            CosmicThreat = mastermind.CosmicThreat,
            AlwaysLeads = mastermind.AlwaysLeads,
            Expansion = LegendarySet.Custom,
            PlusAttack = mastermind.PlusAttack
        };
    }


    public static Scheme ToScheme(this LegendaryScheme scheme)
    {
        // Only the name and the twist count reach the CustomScheme constructor, so no other field
        // of the record carries over.
        return new CustomScheme(scheme.Name, scheme.SchemeTwists);
    }

    public static VillainGroup ToVillainGroup(this LegendaryVillain villain)
    {
        // The type string sets three flags: "Villain" sets Villain only, "Adversary" sets Villain
        // and Adversary, "Henchmen" sets Henchmen only, and "Backup" sets Henchmen and Adversary.
        // The match is exact and case-sensitive, so any other value, including null, leaves all
        // three false.
        return new VillainGroup
        {
            Name = villain.Name,
            Villain = villain.Type == "Villain" || villain.Type == "Adversary",
            Henchmen = villain.Type == "Henchmen" || villain.Type == "Backup",
            Adversary = villain.Type == "Adversary" || villain.Type == "Backup",
            Expansion = LegendarySet.Custom,
            Limit = villain.Limit,
            BecomeHero = villain.BecomeHero,
            BecomeMastermind = villain.BecomeMastermind
        };
    }
}
