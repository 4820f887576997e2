#pragma warning disable CA1814 // Prefer jagged arrays over multidimensional

namespace PelvaRo.Migrations
{
    using System;
    using Microsoft.EntityFrameworkCore.Migrations;
    using Microsoft.EntityFrameworkCore;
    using Microsoft.EntityFrameworkCore.Infrastructure;
    using PelvaRo.Models;

    /// <inheritdoc />
    [DbContext(typeof(MellaLinContext))]
    [Migration("20250401001503_SeedProvides")]
    public class SeedProvides : Migration
    {
        /// <inheritdoc />
        protected override void Up(MigrationBuilder migrationBuilder)
        {
            // ServiceType becomes a nullable nvarchar(max). The old type and old CLR type describe
            // the column being replaced; only nullability changes, so existing values stay as they
            // are.
            migrationBuilder.AlterColumn<string>(
                name: "ServiceType",
                table: "ProvideService",
                type: "nvarchar(max)",
                nullable: true,
                oldClrType: typeof(string),
                oldType: "nvarchar(max)");

            // Same change for PaymentMethod. This matches BuildTargetModel, where the
            // PaymentMethod property has no IsRequired.
            migrationBuilder.AlterColumn<string>(
                name: "PaymentMethod",
                table: "Payments",
                type: "nvarchar(max)",
                nullable: true,
                oldClrType: typeof(string),
                oldType: "nvarchar(max)");

            // Each UpdateData call picks one row by key column and key value and rewrites a single
            // column. The DateTime constructor takes whole milliseconds (231 here), and AddTicks
            // adds 100-nanosecond units. So 3884 ticks add 0.3884 ms, giving a clock time of
            // 19:15:02.2313884.
            migrationBuilder.UpdateData(
                table: "Payments",
                keyColumn: "PaymentId",
                keyValue: 1,
                column: "Date",
                value: new DateTime(2025, 3, 24, 19, 15, 2, 231, DateTimeKind.Local).AddTicks(3884));

            // Payment 2 differs from payment 1 in the day and the tick part (4402 ticks, 0.4402
            // ms). The value must equal the Date in the HasData entry for PaymentId 2 below, or
            // the next model comparison would report a change in seed data.
            migrationBuilder.UpdateData(
                table: "Payments",
                keyColumn: "PaymentId",
                keyValue: 2,
                column: "Date",
                value: new DateTime(2025, 3, 26, 19, 15, 2, 231, DateTimeKind.Local).AddTicks(4402));

            migrationBuilder.UpdateData(
                table: "Payments",
                keyColumn: "PaymentId",
                keyValue: 3,
                column: "Date",
                value: new DateTime(2025, 3, 28, 19, 15, 2, 231, DateTimeKind.Local).AddTicks(4411));

            migrationBuilder.UpdateData(
                table: "Payments",
                keyColumn: "PaymentId",
                keyValue: 4,
                column: "Date",
                value: new DateTime(2025, 3, 30, 19, 15, 2, 231, DateTimeKind.Local).AddTicks(4413));

            // Last payment row; keys 1 through 5 are each updated once, the same five payments
            // seeded in BuildTargetModel.
            migrationBuilder.UpdateData(
                table: "Payments",
                keyColumn: "PaymentId",
                keyValue: 5,
                column: "Date",
                value: new DateTime(2025, 3, 31, 19, 15, 2, 231, DateTimeKind.Local).AddTicks(4416));

            // Service timestamps follow the same pattern on table ProvideService, column
            // ServiceDate. Row 1 uses 227 ms plus 7292 ticks, or 227.7292 ms. Rows 2 to 10 use 231
            // ms, so the millisecond part is not shared by every row.
            migrationBuilder.UpdateData(
                table: "ProvideService",
                keyColumn: "ProvideServiceId",
                keyValue: 1,
                column: "ServiceDate",
                value: new DateTime(2025, 3, 21, 19, 15, 2, 227, DateTimeKind.Local).AddTicks(7292));

            migrationBuilder.UpdateData(
                table: "ProvideService",
                keyColumn: "ProvideServiceId",
                keyValue: 2,
                column: "ServiceDate",
                value: new DateTime(2025, 3, 23, 19, 15, 2, 231, DateTimeKind.Local).AddTicks(2037));

            migrationBuilder.UpdateData(
                table: "ProvideService",
                keyColumn: "ProvideServiceId",
                keyValue: 3,
                column: "ServiceDate",
                value: new DateTime(2025, 3, 25, 19, 15, 2, 231, DateTimeKind.Local).AddTicks(2062));

            migrationBuilder.UpdateData(
                table: "ProvideService",
                keyColumn: "ProvideServiceId",
                keyValue: 4,
                column: "ServiceDate",
                value: new DateTime(2025, 3, 27, 19, 15, 2, 231, DateTimeKind.Local).AddTicks(2066));

            migrationBuilder.UpdateData(
                table: "ProvideService",
                keyColumn: "ProvideServiceId",
                keyValue: 5,
                column: "ServiceDate",
                value: new DateTime(2025, 3, 29, 19, 15, 2, 231, DateTimeKind.Local).AddTicks(2069));

            migrationBuilder.UpdateData(
                table: "ProvideService",
                keyColumn: "ProvideServiceId",
                keyValue: 6,
                column: "ServiceDate",
                value: new DateTime(2025, 3, 31, 19, 15, 2, 231, DateTimeKind.Local).AddTicks(2071));

            migrationBuilder.UpdateData(
                table: "ProvideService",
                keyColumn: "ProvideServiceId",
                keyValue: 7,
                column: "ServiceDate",
                value: new DateTime(2025, 4, 2, 19, 15, 2, 231, DateTimeKind.Local).AddTicks(2073));

            migrationBuilder.UpdateData(
                table: "ProvideService",
                keyColumn: "ProvideServiceId",
                keyValue: 8,
                column: "ServiceDate",
                value: new DateTime(2025, 4, 4, 19, 15, 2, 231, DateTimeKind.Local).AddTicks(2076));

            migrationBuilder.UpdateData(
                table: "ProvideService",
                keyColumn: "ProvideServiceId",
                keyValue: 9,
                column: "ServiceDate",
                value: new DateTime(2025, 4, 6, 19, 15, 2, 231, DateTimeKind.Local).AddTicks(2078));

            // Key 10 ends the run. Keys 1 through 10 each get one new ServiceDate, matching the
            // ten rows in the ProvideService HasData block.
            migrationBuilder.UpdateData(
                table: "ProvideService",
                keyColumn: "ProvideServiceId",
                keyValue: 10,
                column: "ServiceDate",
                value: new DateTime(2025, 4, 8, 19, 15, 2, 231, DateTimeKind.Local).AddTicks(2080));
        }

        /// <inheritdoc />
        protected override void Down(MigrationBuilder migrationBuilder)
        {
            // Down reverses the ServiceType change: the column becomes NOT NULL again, and
            // oldNullable true records that it was nullable before this step. The empty-string
            // default is attached to the column, so inserts that leave ServiceType out still meet
            // NOT NULL after Down.
            migrationBuilder.AlterColumn<string>(
                name: "ServiceType",
                table: "ProvideService",
                type: "nvarchar(max)",
                nullable: false,
                defaultValue: "",
                oldClrType: typeof(string),
                oldType: "nvarchar(max)",
                oldNullable: true);

            // Same reversal and empty-string default for PaymentMethod; after Down both columns
            // refuse NULL again.
            migrationBuilder.AlterColumn<string>(
                name: "PaymentMethod",
                table: "Payments",
                type: "nvarchar(max)",
                nullable: false,
                defaultValue: "",
                oldClrType: typeof(string),
                oldType: "nvarchar(max)",
                oldNullable: true);

            // Writes back the payment time that Up replaced, on the same key and day. The clock is
            // 19:10:16 with 226 ms plus 9392 ticks (226.9392 ms), a little under five minutes
            // before the value Up writes.
            migrationBuilder.UpdateData(
                table: "Payments",
                keyColumn: "PaymentId",
                keyValue: 1,
                column: "Date",
                value: new DateTime(2025, 3, 24, 19, 10, 16, 226, DateTimeKind.Local).AddTicks(9392));

            migrationBuilder.UpdateData(
                table: "Payments",
                keyColumn: "PaymentId",
                keyValue: 2,
                column: "Date",
                value: new DateTime(2025, 3, 26, 19, 10, 16, 226, DateTimeKind.Local).AddTicks(9937));

            migrationBuilder.UpdateData(
                table: "Payments",
                keyColumn: "PaymentId",
                keyValue: 3,
                column: "Date",
                value: new DateTime(2025, 3, 28, 19, 10, 16, 226, DateTimeKind.Local).AddTicks(9949));

            migrationBuilder.UpdateData(
                table: "Payments",
                keyColumn: "PaymentId",
                keyValue: 4,
                column: "Date",
                value: new DateTime(2025, 3, 30, 19, 10, 16, 226, DateTimeKind.Local).AddTicks(9952));

            // Payment keys 1 to 5 are restored one by one, mirroring the five Up updates on the
            // same keys and column.
            migrationBuilder.UpdateData(
                table: "Payments",
                keyColumn: "PaymentId",
                keyValue: 5,
                column: "Date",
                value: new DateTime(2025, 3, 31, 19, 10, 16, 226, DateTimeKind.Local).AddTicks(9955));

            // Service row 1 is again the odd one on restore, at 222 ms plus 8397 ticks. Rows 2 to
            // 10 use 226 ms, the same split as in Up.
            migrationBuilder.UpdateData(
                table: "ProvideService",
                keyColumn: "ProvideServiceId",
                keyValue: 1,
                column: "ServiceDate",
                value: new DateTime(2025, 3, 21, 19, 10, 16, 222, DateTimeKind.Local).AddTicks(8397));

            migrationBuilder.UpdateData(
                table: "ProvideService",
                keyColumn: "ProvideServiceId",
                keyValue: 2,
                column: "ServiceDate",
                value: new DateTime(2025, 3, 23, 19, 10, 16, 226, DateTimeKind.Local).AddTicks(7417));

            migrationBuilder.UpdateData(
                table: "ProvideService",
                keyColumn: "ProvideServiceId",
                keyValue: 3,
                column: "ServiceDate",
                value: new DateTime(2025, 3, 25, 19, 10, 16, 226, DateTimeKind.Local).AddTicks(7452));

            migrationBuilder.UpdateData(
                table: "ProvideService",
                keyColumn: "ProvideServiceId",
                keyValue: 4,
                column: "ServiceDate",
                value: new DateTime(2025, 3, 27, 19, 10, 16, 226, DateTimeKind.Local).AddTicks(7456));

            migrationBuilder.UpdateData(
                table: "ProvideService",
                keyColumn: "ProvideServiceId",
                keyValue: 5,
                column: "ServiceDate",
                value: new DateTime(2025, 3, 29, 19, 10, 16, 226, DateTimeKind.Local).AddTicks(7458));

            migrationBuilder.UpdateData(
                table: "ProvideService",
                keyColumn: "ProvideServiceId",
                keyValue: 6,
                column: "ServiceDate",
                value: new DateTime(2025, 3, 31, 19, 10, 16, 226, DateTimeKind.Local).AddTicks(7461));

            migrationBuilder.UpdateData(
                table: "ProvideService",
                keyColumn: "ProvideServiceId",
                keyValue: 7,
                column: "ServiceDate",
                value: new DateTime(2025, 4, 2, 19, 10, 16, 226, DateTimeKind.Local).AddTicks(7463));

            migrationBuilder.UpdateData(
                table: "ProvideService",
                keyColumn: "ProvideServiceId",
                keyValue: 8,
                column: "ServiceDate",
                value: new DateTime(2025, 4, 4, 19, 10, 16, 226, DateTimeKind.Local).AddTicks(7466));

            migrationBuilder.UpdateData(
                table: "ProvideService",
                keyColumn: "ProvideServiceId",
                keyValue: 9,
                column: "ServiceDate",
                value: new DateTime(2025, 4, 6, 19, 10, 16, 226, DateTimeKind.Local).AddTicks(7468));

            // Final restore, for key 10. Down touches exactly the rows and columns that Up
            // touches, so the two methods stay symmetric.
            migrationBuilder.UpdateData(
                table: "ProvideService",
                keyColumn: "ProvideServiceId",
                keyValue: 10,
                column: "ServiceDate",
                value: new DateTime(2025, 4, 8, 19, 10, 16, 226, DateTimeKind.Local).AddTicks(7471));
        }

        /// <inheritdoc />
        protected override void BuildTargetModel(ModelBuilder modelBuilder)
        {
#pragma warning disable 612, 618
            // The first annotation records the Entity Framework Core version the model was built
            // with. The second sets 128 characters, the SQL Server identifier limit, as the
            // longest name the framework may create for keys, indexes and constraints. Warnings
            // 612 and 618, for obsolete members, stay silenced until the restore at the end of
            // this method.
            modelBuilder
                .HasAnnotation("ProductVersion", "9.0.3")
                .HasAnnotation("Relational:MaxIdentifierLength", 128);

            // Makes SQL Server IDENTITY the default way integer keys are produced across the
            // model. Each key below also opts in on its own property.
            SqlServerModelBuilderExtensions.UseIdentityColumns(modelBuilder);

            // Crew has an identity key and a required name, stored in table Crews. It is the
            // parent of Employee and ProvideService rows, both through a CrewId column.
            modelBuilder.Entity("PelvaRo.Models.Crew", b =>
                {
                    // ValueGeneratedOnAdd lets the database supply CrewId on insert when the
                    // application leaves it unset. The seed rows give explicit keys 1 to 5
                    // instead.
                    b.Property<int>("CrewId")
                        .ValueGeneratedOnAdd()
                        .HasColumnType("int");

                    SqlServerPropertyBuilderExtensions.UseIdentityColumn(b.Property<int>("CrewId"));

                    // IsRequired maps to NOT NULL. Without HasMaxLength, the column type is
                    // nvarchar(max).
                    b.Property<string>("CrewName")
                        .IsRequired()
                        .HasColumnType("nvarchar(max)");

                    b.HasKey("CrewId");

                    b.ToTable("Crews");

                    // Five seed crews, keys 1 to 5. Employee and ProvideService seed rows refer to
                    // these keys, so removing or renumbering one would leave those foreign keys
                    // pointing at nothing.
                    b.HasData(
                        new
                        {
                            CrewId = 1,
                            CrewName = "Green Team A"
                        },
                        new
                        {
                            CrewId = 2,
                            CrewName = "Landscapers B"
                        },
                        new
                        {
                            CrewId = 3,
                            CrewName = "Maintenance Crew C"
                        },
                        new
                        {
                            CrewId = 4,
                            CrewName = "Tree Trimmers D"
                        },
                        new
                        {
                            CrewId = 5,
                            CrewName = "Lawn Care E"
                        });
                });

            // Customer has an identity key and four required strings. Max lengths of 50, 50 and 15
            // become nvarchar(50) and nvarchar(15), so SQL Server rejects longer first names, last
            // names and phones; Email has no limit.
            modelBuilder.Entity("PelvaRo.Models.Customer", b =>
                {
                    b.Property<int>("CustomerId")
                        .ValueGeneratedOnAdd()
                        .HasColumnType("int");

                    SqlServerPropertyBuilderExtensions.UseIdentityColumn(b.Property<int>("CustomerId"));

                    b.Property<string>("Email")
                        .IsRequired()
                        .HasColumnType("nvarchar(max)");

                    b.Property<string>("FirstName")
                        .IsRequired()
                        .HasMaxLength(50)
                        .HasColumnType("nvarchar(50)");

                    b.Property<string>("LastName")
                        .IsRequired()
                        .HasMaxLength(50)
                        .HasColumnType("nvarchar(50)");

                    // Phone is capped at 15 characters, and each seeded phone fits at eight
                    // characters.
                    b.Property<string>("Phone")
                        .IsRequired()
                        .HasMaxLength(15)
                        .HasColumnType("nvarchar(15)");

                    b.HasKey("CustomerId");

                    b.ToTable("Customers");

                    // Five seed customers, keys 1 to 5. Payment and Property seed rows point at
                    // these keys and must be kept in step with them.
                    b.HasData(
                        new
                        {
                            CustomerId = 1,
                            Email = "john@example.com",
                            FirstName = "John",
                            LastName = "Doe",
                            Phone = "555-1234"
                        },
                        new
                        {
                            CustomerId = 2,
                            Email = "jane@example.com",
                            FirstName = "Jane",
                            LastName = "Smith",
                            Phone = "555-5678"
                        },
                        new
                        {
                            CustomerId = 3,
                            Email = "alice@example.com",
                            FirstName = "Alice",
                            LastName = "Brown",
                            Phone = "555-8765"
                        },
                        new
                        {
                            CustomerId = 4,
                            Email = "bob@example.com",
                            FirstName = "Bob",
                            LastName = "Green",
                            Phone = "555-4321"
                        },
                        new
                        {
                            CustomerId = 5,
                            Email = "charlie@example.com",
                            FirstName = "Charlie",
                            LastName = "White",
                            Phone = "555-9876"
                        });
                });

            // Each Employee belongs to one crew through the required CrewId, with an index on that
            // column. The relationship itself is declared in a later Entity block for the same
            // type.
            modelBuilder.Entity("PelvaRo.Models.Employee", b =>
                {
                    b.Property<int>("EmployeeId")
                        .ValueGeneratedOnAdd()
                        .HasColumnType("int");

                    SqlServerPropertyBuilderExtensions.UseIdentityColumn(b.Property<int>("EmployeeId"));

                    // CrewId is a plain int with no value generation. It must hold an existing
                    // Crew key, because the foreign key declared below is required.
                    b.Property<int>("CrewId")
                        .HasColumnType("int");

                    b.Property<string>("FirstName")
                        .IsRequired()
                        .HasMaxLength(50)
                        .HasColumnType("nvarchar(50)");

                    b.Property<string>("LastName")
                        .IsRequired()
                        .HasMaxLength(50)
                        .HasColumnType("nvarchar(50)");

                    // Role is required, so NULL is refused, but an empty string meets the rule;
                    // every seeded employee uses one.
                    b.Property<string>("Role")
                        .IsRequired()
                        .HasColumnType("nvarchar(max)");

                    b.HasKey("EmployeeId");

                    // Index on the foreign key column, which supports finding a crew's employees.
                    b.HasIndex("CrewId");

                    b.ToTable("Employees");

                    // Fifteen seed employees, three per crew. Crew 1 holds keys 1, 2 and 11, crew
                    // 2 holds 3, 4 and 12, and the pattern continues up to crew 5 with 9, 10 and
                    // 15.
                    b.HasData(
                        new
                        {
                            EmployeeId = 1,
                            CrewId = 1,
                            FirstName = "Ethan",
                            LastName = "Wilson",
                            Role = ""
                        },
                        new
                        {
                            EmployeeId = 2,
                            CrewId = 1,
                            FirstName = "Sophia",
                            LastName = "Davis",
                            Role = ""
                        },
                        new
                        {
                            EmployeeId = 3,
                            CrewId = 2,
                            FirstName = "Michael",
                            LastName = "Johnson",
                            Role = ""
                        },
                        new
                        {
                            EmployeeId = 4,
                            CrewId = 2,
                            FirstName = "Olivia",
                            LastName = "Martinez",
                            Role = ""
                        },
                        new
                        {
                            EmployeeId = 5,
                            CrewId = 3,
                            FirstName = "Daniel",
                            LastName = "Brown",
                            Role = ""
                        },
                        new
                        {
                            EmployeeId = 6,
                            CrewId = 3,
                            FirstName = "Emma",
                            LastName = "Anderson",
                            Role = ""
                        },
                        new
                        {
                            EmployeeId = 7,
                            CrewId = 4,
                            FirstName = "James",
                            LastName = "White",
                            Role = ""
                        },
                        new
                        {
                            EmployeeId = 8,
                            CrewId = 4,
                            FirstName = "Isabella",
                            LastName = "Thompson",
                            Role = ""
                        },
                        new
                        {
                            EmployeeId = 9,
                            CrewId = 5,
                            FirstName = "Benjamin",
                            LastName = "Lewis",
                            Role = ""
                        },
                        new
                        {
                            EmployeeId = 10,
                            CrewId = 5,
                            FirstName = "Charlotte",
                            LastName = "Hall",
                            Role = ""
                        },
                        new
                        {
                            EmployeeId = 11,
                            CrewId = 1,
                            FirstName = "Mason",
                            LastName = "Scott",
                            Role = ""
                        },
                        new
                        {
                            EmployeeId = 12,
                            CrewId = 2,
                            FirstName = "Liam",
                            LastName = "Clark",
                            Role = ""
                        },
                        new
                        {
                            EmployeeId = 13,
                            CrewId = 3,
                            FirstName = "Ava",
                            LastName = "Young",
                            Role = ""
                        },
                        new
                        {
                            EmployeeId = 14,
                            CrewId = 4,
                            FirstName = "William",
                            LastName = "Hernandez",
                            Role = ""
                        },
                        new
                        {
                            EmployeeId = 15,
                            CrewId = 5,
                            FirstName = "Emily",
                            LastName = "King",
                            Role = ""
                        });
                });

            // Payment holds an amount, a date, an optional method and a required link to one
            // customer. The link is one-way: Customer declares no collection of payments.
            modelBuilder.Entity("PelvaRo.Models.Payment", b =>
                {
                    b.Property<int>("PaymentId")
                        .ValueGeneratedOnAdd()
                        .HasColumnType("int");

                    SqlServerPropertyBuilderExtensions.UseIdentityColumn(b.Property<int>("PaymentId"));

                    // decimal(18,2) keeps two digits after the point and up to 16 before it. A
                    // value such as 150.00m is stored exactly; extra fractional digits are rounded
                    // by the database.
                    b.Property<decimal>("Amount")
                        .HasColumnType("decimal(18,2)");

                    // CustomerId is indexed below and bound by the required foreign key in the
                    // Payment relationship block.
                    b.Property<int>("CustomerId")
                        .HasColumnType("int");

                    // datetime2 stores time down to 100 nanoseconds, so the AddTicks part of each
                    // seed value survives. It stores no time zone or kind, so DateTimeKind.Local
                    // on those values is not kept.
                    b.Property<DateTime>("Date")
                        .HasColumnType("datetime2");

                    // PaymentMethod has no IsRequired, which is why Up makes this column nullable.
                    b.Property<string>("PaymentMethod")
                        .HasColumnType("nvarchar(max)");

                    b.HasKey("PaymentId");

                    b.HasIndex("CustomerId");

                    b.ToTable("Payments");

                    // Five seed payments, one per customer, with PaymentId equal to CustomerId.
                    // Each Date is the value Up writes, so this model and the database agree after
                    // Up.
                    b.HasData(
                        new
                        {
                            PaymentId = 1,
                            Amount = 150.00m,
                            CustomerId = 1,
                            Date = new DateTime(2025, 3, 24, 19, 15, 2, 231, DateTimeKind.Local).AddTicks(3884),
                            PaymentMethod = "Credit Card"
                        },
                        new
                        {
                            PaymentId = 2,
                            Amount = 200.00m,
                            CustomerId = 2,
                            Date = new DateTime(2025, 3, 26, 19, 15, 2, 231, DateTimeKind.Local).AddTicks(4402),
                            PaymentMethod = "PayPal"
                        },
                        new
                        {
                            PaymentId = 3,
                            Amount = 100.00m,
                            CustomerId = 3,
                            Date = new DateTime(2025, 3, 28, 19, 15, 2, 231, DateTimeKind.Local).AddTicks(4411),
                            PaymentMethod = "Debit Card"
                        },
                        new
                        {
                            PaymentId = 4,
                            Amount = 250.00m,
                            CustomerId = 4,
                            Date = new DateTime(2025, 3, 30, 19, 15, 2, 231, DateTimeKind.Local).AddTicks(4413),
                            PaymentMethod = "Bank Transfer"
                        },
                        new
                        {
                            PaymentId = 5,
                            Amount = 180.00m,
                            CustomerId = 5,
                            Date = new DateTime(2025, 3, 31, 19, 15, 2, 231, DateTimeKind.Local).AddTicks(4416),
                            PaymentMethod = "Cash"
                        });
                });

            // Property is an address owned by one customer through CustomerId, stored in table
            // Properties, with four required string columns.
            modelBuilder.Entity("PelvaRo.Models.Property", b =>
                {
                    b.Property<int>("PropertyId")
                        .ValueGeneratedOnAdd()
                        .HasColumnType("int");

                    SqlServerPropertyBuilderExtensions.UseIdentityColumn(b.Property<int>("PropertyId"));

                    b.Property<string>("Address")
                        .IsRequired()
                        .HasColumnType("nvarchar(max)");

                    b.Property<string>("City")
                        .IsRequired()
                        .HasColumnType("nvarchar(max)");

                    // Required foreign key to Customer, set up in the Property relationship block
                    // and indexed below.
                    b.Property<int>("CustomerId")
                        .HasColumnType("int");

                    b.Property<string>("State")
                        .IsRequired()
                        .HasColumnType("nvarchar(max)");

                    b.Property<string>("ZipCode")
                        .IsRequired()
                        .HasColumnType("nvarchar(max)");

                    b.HasKey("PropertyId");

                    b.HasIndex("CustomerId");

                    b.ToTable("Properties");

                    // Ten seed properties, two per customer: customer 1 owns keys 1 and 2,
                    // customer 2 owns 3 and 7, customer 3 owns 4 and 8, customer 4 owns 5 and 9,
                    // and customer 5 owns 6 and 10. City, State and ZipCode are empty strings,
                    // which pass IsRequired.
                    b.HasData(
                        new
                        {
                            PropertyId = 1,
                            Address = "123 Greenway Blvd",
                            City = "",
                            CustomerId = 1,
                            State = "",
                            ZipCode = ""
                        },
                        new
                        {
                            PropertyId = 2,
                            Address = "456 Elm St",
                            City = "",
                            CustomerId = 1,
                            State = "",
                            ZipCode = ""
                        },
                        new
                        {
                            PropertyId = 3,
                            Address = "789 Oak Dr",
                            City = "",
                            CustomerId = 2,
                            State = "",
                            ZipCode = ""
                        },
                        new
                        {
                            PropertyId = 4,
                            Address = "101 Maple Ave",
                            City = "",
                            CustomerId = 3,
                            State = "",
                            ZipCode = ""
                        },
                        new
                        {
                            PropertyId = 5,
                            Address = "222 Cedar Rd",
                            City = "",
                            CustomerId = 4,
                            State = "",
                            ZipCode = ""
                        },
                        new
                        {
                            PropertyId = 6,
                            Address = "333 Pine Ln",
                            City = "",
                            CustomerId = 5,
                            State = "",
                            ZipCode = ""
                        },
                        new
                        {
                            PropertyId = 7,
                            Address = "444 Birch Pl",
                            City = "",
                            CustomerId = 2,
                            State = "",
                            ZipCode = ""
                        },
                        new
                        {
                            PropertyId = 8,
                            Address = "555 Walnut Ct",
                            City = "",
                            CustomerId = 3,
                            State = "",
                            ZipCode = ""
                        },
                        new
                        {
                            PropertyId = 9,
                            Address = "666 Aspen Trl",
                            City = "",
                            CustomerId = 4,
                            State = "",
                            ZipCode = ""
                        },
                        new
                        {
                            PropertyId = 10,
                            Address = "777 Willow Way",
                            City = "",
                            CustomerId = 5,
                            State = "",
                            ZipCode = ""
                        });
                });

            // ProvideService is a priced job that ties one crew to one property, with an index on
            // each foreign key. Its table name, ProvideService, is the one the UpdateData calls in
            // Up and Down target.
            modelBuilder.Entity("PelvaRo.Models.ProvideService", b =>
                {
                    b.Property<int>("ProvideServiceId")
                        .ValueGeneratedOnAdd()
                        .HasColumnType("int");

                    SqlServerPropertyBuilderExtensions.UseIdentityColumn(b.Property<int>("ProvideServiceId"));

                    b.Property<int>("CrewId")
                        .HasColumnType("int");

                    b.Property<decimal>("Price")
                        .HasColumnType("decimal(18,2)");

                    b.Property<int>("PropertyId")
                        .HasColumnType("int");

                    // Same datetime2 mapping as Payment.Date, so tick precision is kept and
                    // DateTimeKind is not.
                    b.Property<DateTime>("ServiceDate")
                        .HasColumnType("datetime2");

                    // ServiceType has no IsRequired, matching the nullable column that Up
                    // produces.
                    b.Property<string>("ServiceType")
                        .HasColumnType("nvarchar(max)");

                    b.HasKey("ProvideServiceId");

                    b.HasIndex("CrewId");

                    b.HasIndex("PropertyId");

                    b.ToTable("ProvideService");

                    // Ten seed services. Service n sits on property n, and crews take two each in
                    // order: crew 1 has services 1 and 2, up to crew 5 with 9 and 10. The
                    // ServiceDate values equal those written by Up.
                    b.HasData(
                        new
                        {
                            ProvideServiceId = 1,
                            CrewId = 1,
                            Price = 50.00m,
                            PropertyId = 1,
                            ServiceDate = new DateTime(2025, 3, 21, 19, 15, 2, 227, DateTimeKind.Local).AddTicks(7292),
                            ServiceType = "Lawn Mowing"
                        },
                        new
                        {
                            ProvideServiceId = 2,
                            CrewId = 1,
                            Price = 75.00m,
                            PropertyId = 2,
                            ServiceDate = new DateTime(2025, 3, 23, 19, 15, 2, 231, DateTimeKind.Local).AddTicks(2037),
                            ServiceType = "Tree Pruning"
                        },
                        new
                        {
                            ProvideServiceId = 3,
                            CrewId = 2,
                            Price = 100.00m,
                            PropertyId = 3,
                            ServiceDate = new DateTime(2025, 3, 25, 19, 15, 2, 231, DateTimeKind.Local).AddTicks(2062),
                            ServiceType = "Garden Maintenance"
                        },
                        new
                        {
                            ProvideServiceId = 4,
                            CrewId = 2,
                            Price = 120.00m,
                            PropertyId = 4,
                            ServiceDate = new DateTime(2025, 3, 27, 19, 15, 2, 231, DateTimeKind.Local).AddTicks(2066),
                            ServiceType = "Seasonal Cleanup"
                        },
                        new
                        {
                            ProvideServiceId = 5,
                            CrewId = 3,
                            Price = 80.00m,
                            PropertyId = 5,
                            ServiceDate = new DateTime(2025, 3, 29, 19, 15, 2, 231, DateTimeKind.Local).AddTicks(2069),
                            ServiceType = "Lawn Fertilization"
                        },
                        new
                        {
                            ProvideServiceId = 6,
                            CrewId = 3,
                            Price = 50.00m,
                            PropertyId = 6,
                            ServiceDate = new DateTime(2025, 3, 31, 19, 15, 2, 231, DateTimeKind.Local).AddTicks(2071),
                            ServiceType = "Lawn Mowing"
                        },
                        new
                        {
                            ProvideServiceId = 7,
                            CrewId = 4,
                            Price = 90.00m,
                            PropertyId = 7,
                            ServiceDate = new DateTime(2025, 4, 2, 19, 15, 2, 231, DateTimeKind.Local).AddTicks(2073),
                            ServiceType = "Mulching"
                        },
                        new
                        {
                            ProvideServiceId = 8,
                            CrewId = 4,
                            Price = 110.00m,
                            PropertyId = 8,
                            ServiceDate = new DateTime(2025, 4, 4, 19, 15, 2, 231, DateTimeKind.Local).AddTicks(2076),
                            ServiceType = "Pest Control"
                        },
                        new
                        {
                            ProvideServiceId = 9,
                            CrewId = 5,
                            Price = 75.00m,
                            PropertyId = 9,
                            ServiceDate = new DateTime(2025, 4, 6, 19, 15, 2, 231, DateTimeKind.Local).AddTicks(2078),
                            ServiceType = "Tree Pruning"
                        },
                        new
                        {
                            ProvideServiceId = 10,
                            CrewId = 5,
                            Price = 200.00m,
                            PropertyId = 10,
                            ServiceDate = new DateTime(2025, 4, 8, 19, 15, 2, 231, DateTimeKind.Local).AddTicks(2080),
                            ServiceType = "Garden Design"
                        });
                });

            // Relationship blocks come after all property blocks. Employee has a required
            // many-to-one link to Crew through CrewId, with cascade delete: deleting a crew
            // deletes its employees, and an employee cannot exist without a crew.
            modelBuilder.Entity("PelvaRo.Models.Employee", b =>
                {
                    b.HasOne("PelvaRo.Models.Crew", "Crew")
                        .WithMany("Employees")
                        .HasForeignKey("CrewId")
                        .OnDelete(DeleteBehavior.Cascade)
                        .IsRequired();

                    // Registers Employee.Crew as this relationship's navigation. Its inverse is
                    // Crew.Employees, named in WithMany.
                    b.Navigation("Crew");
                });

            modelBuilder.Entity("PelvaRo.Models.Payment", b =>
                {
                    // Payment to Customer is required and cascades, so deleting a customer removes
                    // that customer's payments. WithMany() has no argument, so no payments
                    // collection exists on Customer.
                    b.HasOne("PelvaRo.Models.Customer", "Customer")
                        .WithMany()
                        .HasForeignKey("CustomerId")
                        .OnDelete(DeleteBehavior.Cascade)
                        .IsRequired();

                    b.Navigation("Customer");
                });

            modelBuilder.Entity("PelvaRo.Models.Property", b =>
                {
                    // Property to Customer cascades in the same way. Its inverse collection,
                    // Customer.Properties, is declared in the last Customer block.
                    b.HasOne("PelvaRo.Models.Customer", "Customer")
                        .WithMany("Properties")
                        .HasForeignKey("CustomerId")
                        .OnDelete(DeleteBehavior.Cascade)
                        .IsRequired();

                    b.Navigation("Customer");
                });

            modelBuilder.Entity("PelvaRo.Models.ProvideService", b =>
                {
                    // ProvideService has two required cascading links; through this one, deleting
                    // a crew removes that crew's services.
                    b.HasOne("PelvaRo.Models.Crew", "Crew")
                        .WithMany()
                        .HasForeignKey("CrewId")
                        .OnDelete(DeleteBehavior.Cascade)
                        .IsRequired();

                    // Through this second link, deleting a property removes its services. Since
                    // properties also cascade from customers, deleting a customer clears the
                    // services on that customer's properties too.
                    b.HasOne("PelvaRo.Models.Property", "Property")
                        .WithMany()
                        .HasForeignKey("PropertyId")
                        .OnDelete(DeleteBehavior.Cascade)
                        .IsRequired();

                    // Both ProvideService navigations are one-way: neither Crew nor Property
                    // declares a matching collection.
                    b.Navigation("Crew");

                    b.Navigation("Property");
                });

            // The last two blocks only declare collection navigations on the principal side,
            // because their relationships were already set up from the dependent side above.
            modelBuilder.Entity("PelvaRo.Models.Crew", b =>
                {
                    // Crew.Employees is the collection paired with Employee.Crew.
                    b.Navigation("Employees");
                });

            modelBuilder.Entity("PelvaRo.Models.Customer", b =>
                {
                    // Customer.Properties is paired with Property.Customer. Customer has no
                    // payments collection, in line with the bare WithMany() on Payment.
                    b.Navigation("Properties");
                });
#pragma warning restore 612, 618
        }
    }
}
