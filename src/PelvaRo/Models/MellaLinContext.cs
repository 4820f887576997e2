/*
 * Defines the Entity Framework Core context for six entity types and uses SQL Server when no
 * provider has been configured. Building the model first sets every foreign key already in the
 * model to restrict deletes. It then seeds fixed rows whose keys cross-reference each other, so
 * each seeded employee, property, service and payment points at a seeded parent row. The model
 * that results is what migrations compare against.
 */
namespace PelvaRo.Models
{
    using System;
    using System.Linq;
    using Microsoft.EntityFrameworkCore;

    public class MellaLinContext : DbContext
    {
        /// <summary>
        /// Each DbSet adds its entity to the model, and conventions then find the relationships
        /// between entities from their key and navigation properties.
        /// </summary>
        public DbSet<Crew> Crews { get; set; }

        public DbSet<Employee> Employees { get; set; }

        public DbSet<Customer> Customers { get; set; }

        public DbSet<Property> Properties { get; set; }

        public DbSet<ProvideService> ProvideService { get; set; }

        public DbSet<Payment> Payments { get; set; }

        /// <inheritdoc />
        protected override void OnConfiguring(DbContextOptionsBuilder optionsBuilder)
        {
            // A provider that is already configured for this builder is kept; only an unconfigured
            // builder falls back to the connection string below, so the fallback never overrides
            // configuration made elsewhere.
            if (!optionsBuilder.IsConfigured)
            {
                // Signs in with the current Windows identity rather than a user name and password
                // in the string.
                optionsBuilder.UseSqlServer("Server=localhost;Database=MellaLin;Trusted_Connection=True;TrustServerCertificate=True");
            }
        }

        /// <inheritdoc />
        protected override void OnModelCreating(ModelBuilder modelBuilder)
        {
            // Conventions have already found the relationships when this method runs: Employee to
            // Crew, Property to Customer, ProvideService to Property and Crew, and Payment to
            // Customer.
            foreach (var foreignKey in modelBuilder.Model.GetEntityTypes().SelectMany(e => e.GetForeignKeys()))
            {
                // Restrict blocks deleting a parent row that still has children instead of
                // cascading the delete; for example, removing a customer who still has properties
                // or payments fails until those rows are deleted first.
                foreignKey.DeleteBehavior = DeleteBehavior.Restrict;
            }

            // Seed rows need explicit key values because HasData does not generate them.
            // Migrations compare these rows with the snapshot, so changing any value here adds an
            // update to the next migration.
            modelBuilder.Entity<Crew>().HasData(
                new Crew { CrewId = 1, CrewName = "Green Team A" },
                new Crew { CrewId = 2, CrewName = "Landscapers B" },
                new Crew { CrewId = 3, CrewName = "Maintenance Crew C" },
                new Crew { CrewId = 4, CrewName = "Tree Trimmers D" },
                new Crew { CrewId = 5, CrewName = "Lawn Care E" });

            // Every CrewId here matches a seeded crew, with three employees per crew, and Role is
            // left at its empty-string default.
            modelBuilder.Entity<Employee>().HasData(
                new Employee { EmployeeId = 1, FirstName = "Ethan", LastName = "Wilson", CrewId = 1 },
                new Employee { EmployeeId = 2, FirstName = "Sophia", LastName = "Davis", CrewId = 1 },
                new Employee { EmployeeId = 3, FirstName = "Michael", LastName = "Johnson", CrewId = 2 },
                new Employee { EmployeeId = 4, FirstName = "Olivia", LastName = "Martinez", CrewId = 2 },
                new Employee { EmployeeId = 5, FirstName = "Daniel", LastName = "Brown", CrewId = 3 },
                new Employee { EmployeeId = 6, FirstName = "Emma", LastName = "Anderson", CrewId = 3 },
                new Employee { EmployeeId = 7, FirstName = "James", LastName = "White", CrewId = 4 },
                new Employee { EmployeeId = 8, FirstName = "Isabella", LastName = "Thompson", CrewId = 4 },
                new Employee { EmployeeId = 9, FirstName = "Benjamin", LastName = "Lewis", CrewId = 5 },
                new Employee { EmployeeId = 10, FirstName = "Charlotte", LastName = "Hall", CrewId = 5 },
                new Employee { EmployeeId = 11, FirstName = "Mason", LastName = "Scott", CrewId = 1 },
                new Employee { EmployeeId = 12, FirstName = "Liam", LastName = "Clark", CrewId = 2 },
                new Employee { EmployeeId = 13, FirstName = "Ava", LastName = "Young", CrewId = 3 },
                new Employee { EmployeeId = 14, FirstName = "William", LastName = "Hernandez", CrewId = 4 },
                new Employee { EmployeeId = 15, FirstName = "Emily", LastName = "King", CrewId = 5 });

            // These customers are the parents that the seeded properties and payments point at
            // through CustomerId.
            modelBuilder.Entity<Customer>().HasData(
                new Customer { CustomerId = 1, FirstName = "John", LastName = "Doe", Email = "john@example.com", Phone = "555-1234" },
                new Customer { CustomerId = 2, FirstName = "Jane", LastName = "Smith", Email = "jane@example.com", Phone = "555-5678" },
                new Customer { CustomerId = 3, FirstName = "Alice", LastName = "Brown", Email = "alice@example.com", Phone = "555-8765" },
                new Customer { CustomerId = 4, FirstName = "Bob", LastName = "Green", Email = "bob@example.com", Phone = "555-4321" },
                new Customer { CustomerId = 5, FirstName = "Charlie", LastName = "White", Email = "charlie@example.com", Phone = "555-9876" });

            // Each seeded customer owns two properties, and City, State and ZipCode stay empty
            // strings because only Address is set.
            modelBuilder.Entity<Property>().HasData(
                new Property { PropertyId = 1, CustomerId = 1, Address = "123 Greenway Blvd" },
                new Property { PropertyId = 2, CustomerId = 1, Address = "456 Elm St" },
                new Property { PropertyId = 3, CustomerId = 2, Address = "789 Oak Dr" },
                new Property { PropertyId = 4, CustomerId = 3, Address = "101 Maple Ave" },
                new Property { PropertyId = 5, CustomerId = 4, Address = "222 Cedar Rd" },
                new Property { PropertyId = 6, CustomerId = 5, Address = "333 Pine Ln" },
                new Property { PropertyId = 7, CustomerId = 2, Address = "444 Birch Pl" },
                new Property { PropertyId = 8, CustomerId = 3, Address = "555 Walnut Ct" },
                new Property { PropertyId = 9, CustomerId = 4, Address = "666 Aspen Trl" },
                new Property { PropertyId = 10, CustomerId = 5, Address = "777 Willow Way" });

            // Each property gets one service and each crew two; for example, crew 1 serves
            // properties 1 and 2. The dates are fixed literals with extra ticks rather than clock
            // readings, because a value computed at run time would differ each time and make every
            // new migration rewrite these rows. Their Local kind is not stored in the column.
            modelBuilder.Entity<ProvideService>().HasData(
                new ProvideService { ProvideServiceId = 1, PropertyId = 1, CrewId = 1, ServiceType = "Lawn Mowing", ServiceDate = new DateTime(2025, 3, 21, 19, 22, 56, 694, DateTimeKind.Local).AddTicks(8475), Price = 50.00m },
                new ProvideService { ProvideServiceId = 2, PropertyId = 2, CrewId = 1, ServiceType = "Tree Pruning", ServiceDate = new DateTime(2025, 3, 23, 19, 22, 56, 700, DateTimeKind.Local).AddTicks(4807), Price = 75.00m },
                new ProvideService { ProvideServiceId = 3, PropertyId = 3, CrewId = 2, ServiceType = "Garden Maintenance", ServiceDate = new DateTime(2025, 3, 25, 19, 22, 56, 700, DateTimeKind.Local).AddTicks(4855), Price = 100.00m },
                new ProvideService { ProvideServiceId = 4, PropertyId = 4, CrewId = 2, ServiceType = "Seasonal Cleanup", ServiceDate = new DateTime(2025, 3, 27, 19, 22, 56, 700, DateTimeKind.Local).AddTicks(4862), Price = 120.00m },
                new ProvideService { ProvideServiceId = 5, PropertyId = 5, CrewId = 3, ServiceType = "Lawn Fertilization", ServiceDate = new DateTime(2025, 3, 29, 19, 22, 56, 700, DateTimeKind.Local).AddTicks(4866), Price = 80.00m },
                new ProvideService { ProvideServiceId = 6, PropertyId = 6, CrewId = 3, ServiceType = "Lawn Mowing", ServiceDate = new DateTime(2025, 3, 31, 19, 22, 56, 700, DateTimeKind.Local).AddTicks(4870), Price = 50.00m },
                new ProvideService { ProvideServiceId = 7, PropertyId = 7, CrewId = 4, ServiceType = "Mulching", ServiceDate = new DateTime(2025, 4, 2, 19, 22, 56, 700, DateTimeKind.Local).AddTicks(4874), Price = 90.00m },
                new ProvideService { ProvideServiceId = 8, PropertyId = 8, CrewId = 4, ServiceType = "Pest Control", ServiceDate = new DateTime(2025, 4, 4, 19, 22, 56, 700, DateTimeKind.Local).AddTicks(4878), Price = 110.00m },
                new ProvideService { ProvideServiceId = 9, PropertyId = 9, CrewId = 5, ServiceType = "Tree Pruning", ServiceDate = new DateTime(2025, 4, 6, 19, 22, 56, 700, DateTimeKind.Local).AddTicks(4883), Price = 75.00m },
                new ProvideService { ProvideServiceId = 10, PropertyId = 10, CrewId = 5, ServiceType = "Garden Design", ServiceDate = new DateTime(2025, 4, 8, 19, 22, 56, 700, DateTimeKind.Local).AddTicks(4888), Price = 200.00m });

            // One payment per seeded customer; each amount is a literal decimal within the two
            // places set by the precision on Payment, and PaymentMethod is free text.
            modelBuilder.Entity<Payment>().HasData(
                new Payment { PaymentId = 1, CustomerId = 1, Amount = 150.00m, Date = new DateTime(2025, 3, 24, 19, 22, 56, 700, DateTimeKind.Local).AddTicks(7819), PaymentMethod = "Credit Card" },
                new Payment { PaymentId = 2, CustomerId = 2, Amount = 200.00m, Date = new DateTime(2025, 3, 26, 19, 22, 56, 700, DateTimeKind.Local).AddTicks(8742), PaymentMethod = "PayPal" },
                new Payment { PaymentId = 3, CustomerId = 3, Amount = 100.00m, Date = new DateTime(2025, 3, 28, 19, 22, 56, 700, DateTimeKind.Local).AddTicks(8758), PaymentMethod = "Debit Card" },
                new Payment { PaymentId = 4, CustomerId = 4, Amount = 250.00m, Date = new DateTime(2025, 3, 30, 19, 22, 56, 700, DateTimeKind.Local).AddTicks(8763), PaymentMethod = "Bank Transfer" },
                new Payment { PaymentId = 5, CustomerId = 5, Amount = 180.00m, Date = new DateTime(2025, 3, 31, 19, 22, 56, 700, DateTimeKind.Local).AddTicks(8767), PaymentMethod = "Cash" });
        }
    }
}
