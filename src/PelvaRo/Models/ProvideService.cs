/*
 * Entity for one service a crew does at a property, with its type, date and two-decimal price.
 * Both links are required integer foreign keys.
 */
namespace PelvaRo.Models
{
    using System;
    using Microsoft.EntityFrameworkCore;

    public class ProvideService
    {
        public int ProvideServiceId { get; set; }

        public int PropertyId { get; set; }

        public int CrewId { get; set; }

        public string? ServiceType { get; set; }

        public DateTime ServiceDate { get; set; }

        [Precision(18, 2)]
        public decimal Price { get; set; }

        public Property? Property { get; set; }

        public Crew? Crew { get; set; }
    }
}
