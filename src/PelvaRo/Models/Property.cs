/*
 * Entity for an address owned by one customer through CustomerId. The address parts default to
 * empty strings rather than null.
 */
namespace PelvaRo.Models
{
    public class Property
    {
        public int PropertyId { get; set; }

        public int CustomerId { get; set; }

        public string Address { get; set; } = string.Empty;

        public string City { get; set; } = string.Empty;

        public string State { get; set; } = string.Empty;

        public string ZipCode { get; set; } = string.Empty;

        public Customer? Customer { get; set; }
    }
}
