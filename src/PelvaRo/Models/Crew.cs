/*
 * Entity for a named crew, holding the employees whose CrewId points to it.
 */
namespace PelvaRo.Models
{
    using System.Collections.Generic;

    public class Crew
    {
        public int CrewId { get; set; }

        public string CrewName { get; set; } = string.Empty;

        public List<Employee> Employees { get; set; } = new();
    }
}
