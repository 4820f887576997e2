/*
 * Entity for one employee. The non-nullable CrewId makes crew membership required, while the Crew
 * navigation stays null until it is loaded.
 */
namespace PelvaRo.Models
{
    using System.ComponentModel.DataAnnotations;

    public class Employee
    {
        public int EmployeeId { get; set; }

        [MaxLength(50)]
        public string FirstName { get; set; } = string.Empty;

        [MaxLength(50)]
        public string LastName { get; set; } = string.Empty;

        public string Role { get; set; } = string.Empty;

        public int CrewId { get; set; }

        public Crew? Crew { get; set; }
    }
}
