/*
 * Declares two enums, the categories and the kinds of transmogrification. Members take implicit
 * values from 0 in declaration order, so reordering or inserting members changes any stored
 * numeric value.
 */
namespace LegendaryRandomizer.Service.Models
{
    public enum TransmogrifierCategories
    {
        None,
        Male,
        Female,
        Hero,
        Ally,
        Crossover,
        Scheme,
        Plot,
        Mastermind,
        Commander,
        Villain,
        Adversary,
        Henchmen,
        Backup,
        NamedHulk,
        Ripley,
        Other,
        Predator
    }

    public enum TransmogrifierType
    {
        /// <summary>
        /// None is value 0, the enum default, and LegendarySetting gives every slot this type.
        /// </summary>
        None,
        Set,
        Team,
        Class,
        Gender,
        Category,
        Named
    }
}
