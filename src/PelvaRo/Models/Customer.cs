/*
 * Entity for a customer's contact details and the properties linked to them. Name and phone
 * lengths are capped, and those caps also set the column sizes.
 */
namespace PelvaRo.Models
{
    using System.Collections.Generic;
    using System.ComponentModel.DataAnnotations;

    public class Customer
    {
        public int CustomerId { get; set; }

        [MaxLength(50)]
        public string FirstName { get; set; } = string.Empty;

        [MaxLength(50)]
        public string LastName { get; set; } = string.Empty;

        public string Email { get; set; } = string.Empty;

        [MaxLength(15)]
        public string Phone { get; set; } = string.Empty;

        public List<Property> Properties { get; set; } = new();
    }
}
