/*
 * Defines a per-user stored villain record with a name, a type string, a numeric limit and two
 * bool switches.
 */
using Microsoft.EntityFrameworkCore;
using System;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace LegendaryRandomizer.Service.Data.Entities
{
    public class LegendaryVillain : BaseEntity
    {
        /// <summary>
        /// [Key] makes Id the primary key for Entity Framework Core.
        /// </summary>
        [Key]
        public long Id { get; set; }
        public string UserName { get; set; }
        public string Name { get; set; }
        public string Type { get; set; }
        public int Limit { get; set; }
        public bool BecomeHero { get; set; }
        public bool BecomeMastermind { get; set; }
    }
}
