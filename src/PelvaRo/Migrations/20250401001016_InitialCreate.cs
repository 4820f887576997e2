/*
 * Creates the first SQL Server schema for crews, employees, customers, payments, properties and
 * service visits, fills it with fixed seed rows, and can remove it again. Up creates each parent
 * table before any table whose foreign key points at it, inserts seed rows in the same
 * parent-first order, and then adds an index on each foreign key column. Down drops tables
 * child-first, so no foreign key is ever left pointing at a table that is already gone.
 * BuildTargetModel describes the entity model as it stands once Up has run, and its columns, keys,
 * relationships and seed rows repeat what Up creates. The analyzer warning turned off here
 * concerns the two-dimensional object arrays that carry the seed values to InsertData.
 */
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
    [Migration("20250401001016_InitialCreate")]
    public class InitialCreate : Migration
    {
        /// <inheritdoc />
        protected override void Up(MigrationBuilder migrationBuilder)
        {
            // Crews has no foreign keys of its own, but Employees and ProvideService both
            // reference it, so it has to exist before either of them is created. In the identity
            // annotation "1, 1" is SQL Server's seed and increment, so the database numbers new
            // crews 1, 2, 3 and so on when no key is supplied.
            migrationBuilder.CreateTable(
                name: "Crews",
                columns: table => new
                {
                    CrewId = table.Column<int>(type: "int", nullable: false)
                        .Annotation("SqlServer:Identity", "1, 1"),
                    CrewName = table.Column<string>(type: "nvarchar(max)", nullable: false)
                },
                constraints: table =>
                {
                    // The key constraint is named explicitly so later schema changes can refer to
                    // it by this name; it disappears along with the table in Down.
                    table.PrimaryKey("PK_Crews", x => x.CrewId);
                });

            // Customers is the other root table: Payments and Properties both point at it, so it
            // is created before them. FirstName and LastName are capped at 50 characters and Phone
            // at 15, so SQL Server rejects a longer value with an error rather than silently
            // shortening it, while Email is unbounded.
            migrationBuilder.CreateTable(
                name: "Customers",
                columns: table => new
                {
                    CustomerId = table.Column<int>(type: "int", nullable: false)
                        .Annotation("SqlServer:Identity", "1, 1"),
                    FirstName = table.Column<string>(type: "nvarchar(50)", maxLength: 50, nullable: false),
                    LastName = table.Column<string>(type: "nvarchar(50)", maxLength: 50, nullable: false),
                    Email = table.Column<string>(type: "nvarchar(max)", nullable: false),
                    Phone = table.Column<string>(type: "nvarchar(15)", maxLength: 15, nullable: false)
                },
                constraints: table =>
                {
                    // CustomerId is both the identity column and the target of two foreign keys
                    // further down, so its type must stay int to match them.
                    table.PrimaryKey("PK_Customers", x => x.CustomerId);
                });

            // CrewId is a non-null int, so every employee row must name exactly one crew, and the
            // foreign key below requires that crew to exist.
            migrationBuilder.CreateTable(
                name: "Employees",
                columns: table => new
                {
                    EmployeeId = table.Column<int>(type: "int", nullable: false)
                        .Annotation("SqlServer:Identity", "1, 1"),
                    FirstName = table.Column<string>(type: "nvarchar(50)", maxLength: 50, nullable: false),
                    LastName = table.Column<string>(type: "nvarchar(50)", maxLength: 50, nullable: false),
                    Role = table.Column<string>(type: "nvarchar(max)", nullable: false),
                    CrewId = table.Column<int>(type: "int", nullable: false)
                },
                constraints: table =>
                {
                    // EmployeeId is the only key; CrewId is not part of it, so an employee moves
                    // between crews by updating one column.
                    table.PrimaryKey("PK_Employees", x => x.EmployeeId);
                    // With cascade, deleting a crew row makes SQL Server delete every employee row
                    // that points at it in the same statement.
                    table.ForeignKey(
                        name: "FK_Employees_Crews_CrewId",
                        column: x => x.CrewId,
                        principalTable: "Crews",
                        principalColumn: "CrewId",
                        onDelete: ReferentialAction.Cascade);
                });

            // Amount uses decimal(18,2): up to 16 digits before the point and exactly 2 after, so
            // 150.00 is stored as written and extra fractional digits are not kept. Date is
            // datetime2, which holds no time-zone or kind information.
            migrationBuilder.CreateTable(
                name: "Payments",
                columns: table => new
                {
                    PaymentId = table.Column<int>(type: "int", nullable: false)
                        .Annotation("SqlServer:Identity", "1, 1"),
                    CustomerId = table.Column<int>(type: "int", nullable: false),
                    Amount = table.Column<decimal>(type: "decimal(18,2)", nullable: false),
                    Date = table.Column<DateTime>(type: "datetime2", nullable: false),
                    PaymentMethod = table.Column<string>(type: "nvarchar(max)", nullable: false)
                },
                constraints: table =>
                {
                    // PaymentId is the identity key; a customer may have any number of payment
                    // rows because CustomerId carries no unique constraint.
                    table.PrimaryKey("PK_Payments", x => x.PaymentId);
                    // Deleting a customer deletes all of that customer's payment rows through this
                    // cascade.
                    table.ForeignKey(
                        name: "FK_Payments_Customers_CustomerId",
                        column: x => x.CustomerId,
                        principalTable: "Customers",
                        principalColumn: "CustomerId",
                        onDelete: ReferentialAction.Cascade);
                });

            // Address, City, State and ZipCode are all non-null and unbounded, so an empty string
            // is accepted but a null value is rejected by the database.
            migrationBuilder.CreateTable(
                name: "Properties",
                columns: table => new
                {
                    PropertyId = table.Column<int>(type: "int", nullable: false)
                        .Annotation("SqlServer:Identity", "1, 1"),
                    CustomerId = table.Column<int>(type: "int", nullable: false),
                    Address = table.Column<string>(type: "nvarchar(max)", nullable: false),
                    City = table.Column<string>(type: "nvarchar(max)", nullable: false),
                    State = table.Column<string>(type: "nvarchar(max)", nullable: false),
                    ZipCode = table.Column<string>(type: "nvarchar(max)", nullable: false)
                },
                constraints: table =>
                {
                    // PropertyId is the identity key and is also what ProvideService rows point
                    // at.
                    table.PrimaryKey("PK_Properties", x => x.PropertyId);
                    // This cascade chains with the one from ProvideService to Properties: deleting
                    // a customer removes the customer's properties, and removing those properties
                    // removes their service rows. One delete can therefore reach three tables.
                    table.ForeignKey(
                        name: "FK_Properties_Customers_CustomerId",
                        column: x => x.CustomerId,
                        principalTable: "Customers",
                        principalColumn: "CustomerId",
                        onDelete: ReferentialAction.Cascade);
                });

            // ProvideService depends on both Crews and Properties, so it is created last, once
            // both parent tables exist. Price uses the same decimal(18,2) layout as payment
            // amounts.
            migrationBuilder.CreateTable(
                name: "ProvideService",
                columns: table => new
                {
                    ProvideServiceId = table.Column<int>(type: "int", nullable: false)
                        .Annotation("SqlServer:Identity", "1, 1"),
                    PropertyId = table.Column<int>(type: "int", nullable: false),
                    CrewId = table.Column<int>(type: "int", nullable: false),
                    ServiceType = table.Column<string>(type: "nvarchar(max)", nullable: false),
                    ServiceDate = table.Column<DateTime>(type: "datetime2", nullable: false),
                    Price = table.Column<decimal>(type: "decimal(18,2)", nullable: false)
                },
                constraints: table =>
                {
                    // ProvideServiceId is a surrogate identity key, so the same crew can serve the
                    // same property more than once.
                    table.PrimaryKey("PK_ProvideService", x => x.ProvideServiceId);
                    // Deleting a crew removes its service rows here, as well as its employees
                    // through the Employees foreign key.
                    table.ForeignKey(
                        name: "FK_ProvideService_Crews_CrewId",
                        column: x => x.CrewId,
                        principalTable: "Crews",
                        principalColumn: "CrewId",
                        onDelete: ReferentialAction.Cascade);
                    // Deleting a property removes its service rows. A service row is therefore
                    // deleted when either its crew or its property goes away.
                    table.ForeignKey(
                        name: "FK_ProvideService_Properties_PropertyId",
                        column: x => x.PropertyId,
                        principalTable: "Properties",
                        principalColumn: "PropertyId",
                        onDelete: ReferentialAction.Cascade);
                });

            // Seed rows carry explicit key values even though CrewId is an identity column. EF
            // Core's SQL Server provider turns IDENTITY_INSERT on around such inserts. SQL Server
            // moves the identity counter up to the highest value inserted, so the next crew added
            // without a key gets 6 rather than colliding with 1.
            migrationBuilder.InsertData(
                table: "Crews",
                columns: new[] { "CrewId", "CrewName" },
                values: new object[,]
                {
                    { 1, "Green Team A" },
                    { 2, "Landscapers B" },
                    { 3, "Maintenance Crew C" },
                    { 4, "Tree Trimmers D" },
                    { 5, "Lawn Care E" }
                });

            // Customers are seeded right after crews and before Payments and Properties, because
            // those inserts check their CustomerId values against these rows.
            migrationBuilder.InsertData(
                table: "Customers",
                columns: new[] { "CustomerId", "Email", "FirstName", "LastName", "Phone" },
                values: new object[,]
                {
                    { 1, "john@example.com", "John", "Doe", "555-1234" },
                    { 2, "jane@example.com", "Jane", "Smith", "555-5678" },
                    { 3, "alice@example.com", "Alice", "Brown", "555-8765" },
                    { 4, "bob@example.com", "Bob", "Green", "555-4321" },
                    { 5, "charlie@example.com", "Charlie", "White", "555-9876" }
                });

            // Each CrewId here, 1 through 5, was inserted just above. Each crew gets three
            // employees; for example, crew 1 holds employees 1, 2 and 11. Role is an empty string
            // in every row, which satisfies the non-null column.
            migrationBuilder.InsertData(
                table: "Employees",
                columns: new[] { "EmployeeId", "CrewId", "FirstName", "LastName", "Role" },
                values: new object[,]
                {
                    { 1, 1, "Ethan", "Wilson", "" },
                    { 2, 1, "Sophia", "Davis", "" },
                    { 3, 2, "Michael", "Johnson", "" },
                    { 4, 2, "Olivia", "Martinez", "" },
                    { 5, 3, "Daniel", "Brown", "" },
                    { 6, 3, "Emma", "Anderson", "" },
                    { 7, 4, "James", "White", "" },
                    { 8, 4, "Isabella", "Thompson", "" },
                    { 9, 5, "Benjamin", "Lewis", "" },
                    { 10, 5, "Charlotte", "Hall", "" },
                    { 11, 1, "Mason", "Scott", "" },
                    { 12, 2, "Liam", "Clark", "" },
                    { 13, 3, "Ava", "Young", "" },
                    { 14, 4, "William", "Hernandez", "" },
                    { 15, 5, "Emily", "King", "" }
                });

            // There is one payment for each customer, 1 through 5. Each Date is a fixed literal,
            // so running Up again yields identical rows. A tick is 100 nanoseconds, so
            // AddTicks(9392) adds 0.9392 ms on top of the 226 ms given. Datetime2 at its default
            // precision keeps 100-nanosecond steps, so the ticks survive storage, but
            // DateTimeKind.Local is not stored.
            migrationBuilder.InsertData(
                table: "Payments",
                columns: new[] { "PaymentId", "Amount", "CustomerId", "Date", "PaymentMethod" },
                values: new object[,]
                {
                    { 1, 150.00m, 1, new DateTime(2025, 3, 24, 19, 10, 16, 226, DateTimeKind.Local).AddTicks(9392), "Credit Card" },
                    { 2, 200.00m, 2, new DateTime(2025, 3, 26, 19, 10, 16, 226, DateTimeKind.Local).AddTicks(9937), "PayPal" },
                    { 3, 100.00m, 3, new DateTime(2025, 3, 28, 19, 10, 16, 226, DateTimeKind.Local).AddTicks(9949), "Debit Card" },
                    { 4, 250.00m, 4, new DateTime(2025, 3, 30, 19, 10, 16, 226, DateTimeKind.Local).AddTicks(9952), "Bank Transfer" },
                    { 5, 180.00m, 5, new DateTime(2025, 3, 31, 19, 10, 16, 226, DateTimeKind.Local).AddTicks(9955), "Cash" }
                });

            // Ten properties, two per customer: customer 1 owns properties 1 and 2, customer 2
            // owns 3 and 7, and so on. City, State and ZipCode are empty strings, which passes the
            // non-null constraints.
            migrationBuilder.InsertData(
                table: "Properties",
                columns: new[] { "PropertyId", "Address", "City", "CustomerId", "State", "ZipCode" },
                values: new object[,]
                {
                    { 1, "123 Greenway Blvd", "", 1, "", "" },
                    { 2, "456 Elm St", "", 1, "", "" },
                    { 3, "789 Oak Dr", "", 2, "", "" },
                    { 4, "101 Maple Ave", "", 3, "", "" },
                    { 5, "222 Cedar Rd", "", 4, "", "" },
                    { 6, "333 Pine Ln", "", 5, "", "" },
                    { 7, "444 Birch Pl", "", 2, "", "" },
                    { 8, "555 Walnut Ct", "", 3, "", "" },
                    { 9, "666 Aspen Trl", "", 4, "", "" },
                    { 10, "777 Willow Way", "", 5, "", "" }
                });

            // Service rows go in last because each one needs both its crew and its property to
            // exist already. Every property 1 through 10 appears once, and each crew handles two
            // visits. For example, crew 5 covers properties 9 and 10 for 75.00 + 200.00 = 275.00
            // in total. From the second row on, the service dates step forward two days at a time.
            migrationBuilder.InsertData(
                table: "ProvideService",
                columns: new[] { "ProvideServiceId", "CrewId", "Price", "PropertyId", "ServiceDate", "ServiceType" },
                values: new object[,]
                {
                    { 1, 1, 50.00m, 1, new DateTime(2025, 3, 21, 19, 10, 16, 222, DateTimeKind.Local).AddTicks(8397), "Lawn Mowing" },
                    { 2, 1, 75.00m, 2, new DateTime(2025, 3, 23, 19, 10, 16, 226, DateTimeKind.Local).AddTicks(7417), "Tree Pruning" },
                    { 3, 2, 100.00m, 3, new DateTime(2025, 3, 25, 19, 10, 16, 226, DateTimeKind.Local).AddTicks(7452), "Garden Maintenance" },
                    { 4, 2, 120.00m, 4, new DateTime(2025, 3, 27, 19, 10, 16, 226, DateTimeKind.Local).AddTicks(7456), "Seasonal Cleanup" },
                    { 5, 3, 80.00m, 5, new DateTime(2025, 3, 29, 19, 10, 16, 226, DateTimeKind.Local).AddTicks(7458), "Lawn Fertilization" },
                    { 6, 3, 50.00m, 6, new DateTime(2025, 3, 31, 19, 10, 16, 226, DateTimeKind.Local).AddTicks(7461), "Lawn Mowing" },
                    { 7, 4, 90.00m, 7, new DateTime(2025, 4, 2, 19, 10, 16, 226, DateTimeKind.Local).AddTicks(7463), "Mulching" },
                    { 8, 4, 110.00m, 8, new DateTime(2025, 4, 4, 19, 10, 16, 226, DateTimeKind.Local).AddTicks(7466), "Pest Control" },
                    { 9, 5, 75.00m, 9, new DateTime(2025, 4, 6, 19, 10, 16, 226, DateTimeKind.Local).AddTicks(7468), "Tree Pruning" },
                    { 10, 5, 200.00m, 10, new DateTime(2025, 4, 8, 19, 10, 16, 226, DateTimeKind.Local).AddTicks(7471), "Garden Design" }
                });

            // SQL Server does not index foreign key columns on its own. These indexes let joins
            // and cascade deletes find child rows by parent key without scanning the whole table.
            // They are built after the seed inserts, so they are filled from the rows already
            // present.
            migrationBuilder.CreateIndex(
                name: "IX_Employees_CrewId",
                table: "Employees",
                column: "CrewId");

            // This index serves lookups of payments by customer, including the cascade from
            // Customers.
            migrationBuilder.CreateIndex(
                name: "IX_Payments_CustomerId",
                table: "Payments",
                column: "CustomerId");

            // This index serves lookups of properties by customer, including the cascade from
            // Customers.
            migrationBuilder.CreateIndex(
                name: "IX_Properties_CustomerId",
                table: "Properties",
                column: "CustomerId");

            // ProvideService has two foreign keys, so it gets two separate single-column indexes,
            // one for each parent.
            migrationBuilder.CreateIndex(
                name: "IX_ProvideService_CrewId",
                table: "ProvideService",
                column: "CrewId");

            // This index serves lookups of service rows by property, which the cascade from
            // Properties relies on.
            migrationBuilder.CreateIndex(
                name: "IX_ProvideService_PropertyId",
                table: "ProvideService",
                column: "PropertyId");
        }

        /// <inheritdoc />
        protected override void Down(MigrationBuilder migrationBuilder)
        {
            // Down drops children before parents. Employees goes first because it references
            // Crews, which is still in place at this point.
            migrationBuilder.DropTable(
                name: "Employees");

            // Payments is dropped while Customers still exists, removing one of the two tables
            // that reference it.
            migrationBuilder.DropTable(
                name: "Payments");

            // ProvideService references both Crews and Properties, so it must be gone before
            // either of those can be dropped.
            migrationBuilder.DropTable(
                name: "ProvideService");

            // Crews can be dropped now that Employees and ProvideService, the only tables
            // referencing it, no longer exist.
            migrationBuilder.DropTable(
                name: "Crews");

            // Properties no longer has ProvideService pointing at it, and it must go before
            // Customers because it references Customers.
            migrationBuilder.DropTable(
                name: "Properties");

            // Customers is dropped last, after Payments and Properties. Dropping a table also
            // removes its indexes, constraints and seed rows, so Down needs no DropIndex or
            // DeleteData calls.
            migrationBuilder.DropTable(
                name: "Customers");
        }

        /// <inheritdoc />
        protected override void BuildTargetModel(ModelBuilder modelBuilder)
        {
#pragma warning disable 612, 618
            // The identifier limit of 128 is SQL Server's maximum length for names such as tables,
            // keys and indexes.
            modelBuilder
                .HasAnnotation("ProductVersion", "9.0.3")
                .HasAnnotation("Relational:MaxIdentifierLength", 128);

            // This makes identity columns the model-wide strategy for generating integer keys,
            // matching the "SqlServer:Identity" annotations on every key column in Up.
            SqlServerModelBuilderExtensions.UseIdentityColumns(modelBuilder);

            // Entities are named by string and properties are declared with explicit types. The
            // model described here is built without touching the Crew class's current members, so
            // later changes to that class do not alter it.
            modelBuilder.Entity("PelvaRo.Models.Crew", b =>
                {
                    // ValueGeneratedOnAdd means the database supplies the key when a row is
                    // inserted without one, which is what the identity column does.
                    b.Property<int>("CrewId")
                        .ValueGeneratedOnAdd()
                        .HasColumnType("int");

                    // This marks CrewId specifically as an identity column, matching the
                    // annotation on the column in Up.
                    SqlServerPropertyBuilderExtensions.UseIdentityColumn(b.Property<int>("CrewId"));

                    // IsRequired corresponds to nullable: false in Up; a required string property
                    // maps to a NOT NULL column.
                    b.Property<string>("CrewName")
                        .IsRequired()
                        .HasColumnType("nvarchar(max)");

                    // CrewId is the key, and the seed rows below are matched to existing database
                    // rows by this key.
                    b.HasKey("CrewId");

                    // The table name must equal the one passed to CreateTable in Up, or the model
                    // would describe a table that does not exist.
                    b.ToTable("Crews");

                    // These anonymous objects repeat the rows inserted into Crews in Up. Each one
                    // has to carry its key value, because seed rows are identified by key rather
                    // than by content.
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

            // Customer repeats the Customers table from Up, including its three length limits.
            modelBuilder.Entity("PelvaRo.Models.Customer", b =>
                {
                    // CustomerId is generated by the database on insert, like every key in this
                    // model.
                    b.Property<int>("CustomerId")
                        .ValueGeneratedOnAdd()
                        .HasColumnType("int");

                    // This identity setting matches the "SqlServer:Identity" annotation on
                    // CustomerId in Up.
                    SqlServerPropertyBuilderExtensions.UseIdentityColumn(b.Property<int>("CustomerId"));

                    b.Property<string>("Email")
                        .IsRequired()
                        .HasColumnType("nvarchar(max)");

                    // HasMaxLength(50) and the nvarchar(50) column type state the same limit; a
                    // mismatch between them and the column in Up would describe a schema that
                    // differs from the real one.
                    b.Property<string>("FirstName")
                        .IsRequired()
                        .HasMaxLength(50)
                        .HasColumnType("nvarchar(50)");

                    // LastName has the same 50-character limit as FirstName.
                    b.Property<string>("LastName")
                        .IsRequired()
                        .HasMaxLength(50)
                        .HasColumnType("nvarchar(50)");

                    // A 15-character limit fits the seeded phone numbers, which are 8 characters
                    // each.
                    b.Property<string>("Phone")
                        .IsRequired()
                        .HasMaxLength(15)
                        .HasColumnType("nvarchar(15)");

                    // CustomerId is the key that Payment and Property relationships point to
                    // further down.
                    b.HasKey("CustomerId");

                    // This must match the table name created in Up.
                    b.ToTable("Customers");

                    // These five customers mirror the Customers InsertData call field for field;
                    // any difference would mean the model no longer matches the seeded table.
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

            // Only Employee's columns, key and index appear here; its link to Crew is declared in
            // a second Entity call after all entity types are defined.
            modelBuilder.Entity("PelvaRo.Models.Employee", b =>
                {
                    // EmployeeId is generated by the database on insert.
                    b.Property<int>("EmployeeId")
                        .ValueGeneratedOnAdd()
                        .HasColumnType("int");

                    // This matches the identity annotation on EmployeeId in Up.
                    SqlServerPropertyBuilderExtensions.UseIdentityColumn(b.Property<int>("EmployeeId"));

                    // A non-nullable int foreign key is what makes the Crew relationship required
                    // further down.
                    b.Property<int>("CrewId")
                        .HasColumnType("int");

                    // FirstName is limited to 50 characters, matching nvarchar(50) in Up.
                    b.Property<string>("FirstName")
                        .IsRequired()
                        .HasMaxLength(50)
                        .HasColumnType("nvarchar(50)");

                    // LastName uses the same 50-character limit.
                    b.Property<string>("LastName")
                        .IsRequired()
                        .HasMaxLength(50)
                        .HasColumnType("nvarchar(50)");

                    // Role is required but has no length limit. The seed rows store empty strings,
                    // which a required string property accepts.
                    b.Property<string>("Role")
                        .IsRequired()
                        .HasColumnType("nvarchar(max)");

                    // EmployeeId is the key that the seed rows below are matched on.
                    b.HasKey("EmployeeId");

                    // This index is the model-side counterpart of IX_Employees_CrewId created in
                    // Up.
                    b.HasIndex("CrewId");

                    // This must match the table name created in Up.
                    b.ToTable("Employees");

                    // These fifteen rows repeat the Employees InsertData call, with each CrewId
                    // pointing at a crew seeded above.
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

            // Payment's amount and date types here must match the decimal(18,2) and datetime2
            // columns created in Up.
            modelBuilder.Entity("PelvaRo.Models.Payment", b =>
                {
                    // PaymentId is generated by the database on insert.
                    b.Property<int>("PaymentId")
                        .ValueGeneratedOnAdd()
                        .HasColumnType("int");

                    // This matches the identity annotation on PaymentId in Up.
                    SqlServerPropertyBuilderExtensions.UseIdentityColumn(b.Property<int>("PaymentId"));

                    // Without this column type, a decimal property would have no precision stated
                    // in the model; here it is fixed at 18 digits, 2 of them after the point.
                    b.Property<decimal>("Amount")
                        .HasColumnType("decimal(18,2)");

                    // A non-nullable int foreign key makes the Customer relationship required.
                    b.Property<int>("CustomerId")
                        .HasColumnType("int");

                    // Datetime2 keeps tick-level precision, which the seeded Date values rely on.
                    b.Property<DateTime>("Date")
                        .HasColumnType("datetime2");

                    // PaymentMethod is required, so the model matches the NOT NULL column in Up.
                    b.Property<string>("PaymentMethod")
                        .IsRequired()
                        .HasColumnType("nvarchar(max)");

                    // PaymentId is the key that the seed rows below are matched on.
                    b.HasKey("PaymentId");

                    // This index corresponds to IX_Payments_CustomerId in Up.
                    b.HasIndex("CustomerId");

                    // This must match the table name created in Up.
                    b.ToTable("Payments");

                    // Each Date repeats the exact DateTime expression used in Up, down to the
                    // added ticks. A value that differed by even one tick would no longer match
                    // the seeded row.
                    b.HasData(
                        new
                        {
                            PaymentId = 1,
                            Amount = 150.00m,
                            CustomerId = 1,
                            Date = new DateTime(2025, 3, 24, 19, 10, 16, 226, DateTimeKind.Local).AddTicks(9392),
                            PaymentMethod = "Credit Card"
                        },
                        new
                        {
                            PaymentId = 2,
                            Amount = 200.00m,
                            CustomerId = 2,
                            Date = new DateTime(2025, 3, 26, 19, 10, 16, 226, DateTimeKind.Local).AddTicks(9937),
                            PaymentMethod = "PayPal"
                        },
                        new
                        {
                            PaymentId = 3,
                            Amount = 100.00m,
                            CustomerId = 3,
                            Date = new DateTime(2025, 3, 28, 19, 10, 16, 226, DateTimeKind.Local).AddTicks(9949),
                            PaymentMethod = "Debit Card"
                        },
                        new
                        {
                            PaymentId = 4,
                            Amount = 250.00m,
                            CustomerId = 4,
                            Date = new DateTime(2025, 3, 30, 19, 10, 16, 226, DateTimeKind.Local).AddTicks(9952),
                            PaymentMethod = "Bank Transfer"
                        },
                        new
                        {
                            PaymentId = 5,
                            Amount = 180.00m,
                            CustomerId = 5,
                            Date = new DateTime(2025, 3, 31, 19, 10, 16, 226, DateTimeKind.Local).AddTicks(9955),
                            PaymentMethod = "Cash"
                        });
                });

            // Property's four address columns are all required and unbounded, as in Up.
            modelBuilder.Entity("PelvaRo.Models.Property", b =>
                {
                    // PropertyId is generated by the database on insert.
                    b.Property<int>("PropertyId")
                        .ValueGeneratedOnAdd()
                        .HasColumnType("int");

                    // This matches the identity annotation on PropertyId in Up.
                    SqlServerPropertyBuilderExtensions.UseIdentityColumn(b.Property<int>("PropertyId"));

                    // Address is required and unbounded.
                    b.Property<string>("Address")
                        .IsRequired()
                        .HasColumnType("nvarchar(max)");

                    // City is required, and the seed rows store empty strings in it.
                    b.Property<string>("City")
                        .IsRequired()
                        .HasColumnType("nvarchar(max)");

                    // A non-nullable int foreign key makes the Customer relationship required.
                    b.Property<int>("CustomerId")
                        .HasColumnType("int");

                    // State is required, and the seed rows store empty strings in it.
                    b.Property<string>("State")
                        .IsRequired()
                        .HasColumnType("nvarchar(max)");

                    // ZipCode is held as text, not a number, so empty strings and leading zeros
                    // are both possible.
                    b.Property<string>("ZipCode")
                        .IsRequired()
                        .HasColumnType("nvarchar(max)");

                    // PropertyId is the key that ProvideService rows point at.
                    b.HasKey("PropertyId");

                    // This index corresponds to IX_Properties_CustomerId in Up.
                    b.HasIndex("CustomerId");

                    // This must match the table name created in Up.
                    b.ToTable("Properties");

                    // These ten rows repeat the Properties InsertData call, two per customer.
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

            // ProvideService is the only entity here with two foreign keys and two indexes.
            modelBuilder.Entity("PelvaRo.Models.ProvideService", b =>
                {
                    // ProvideServiceId is generated by the database on insert.
                    b.Property<int>("ProvideServiceId")
                        .ValueGeneratedOnAdd()
                        .HasColumnType("int");

                    // This matches the identity annotation on ProvideServiceId in Up.
                    SqlServerPropertyBuilderExtensions.UseIdentityColumn(b.Property<int>("ProvideServiceId"));

                    // CrewId is a non-nullable int foreign key, so every service row needs a crew.
                    b.Property<int>("CrewId")
                        .HasColumnType("int");

                    // Price uses the same decimal(18,2) layout as payment amounts.
                    b.Property<decimal>("Price")
                        .HasColumnType("decimal(18,2)");

                    // PropertyId is a non-nullable int foreign key, so every service row needs a
                    // property.
                    b.Property<int>("PropertyId")
                        .HasColumnType("int");

                    // ServiceDate is datetime2, so the seeded tick values are kept exactly.
                    b.Property<DateTime>("ServiceDate")
                        .HasColumnType("datetime2");

                    // ServiceType is required free text, and the same value may appear in several
                    // rows.
                    b.Property<string>("ServiceType")
                        .IsRequired()
                        .HasColumnType("nvarchar(max)");

                    // ProvideServiceId is the key that the seed rows below are matched on.
                    b.HasKey("ProvideServiceId");

                    // This index corresponds to IX_ProvideService_CrewId in Up.
                    b.HasIndex("CrewId");

                    // This index corresponds to IX_ProvideService_PropertyId in Up.
                    b.HasIndex("PropertyId");

                    // This must match the table name created in Up.
                    b.ToTable("ProvideService");

                    // These ten rows repeat the ProvideService InsertData call, including the
                    // exact DateTime expressions.
                    b.HasData(
                        new
                        {
                            ProvideServiceId = 1,
                            CrewId = 1,
                            Price = 50.00m,
                            PropertyId = 1,
                            ServiceDate = new DateTime(2025, 3, 21, 19, 10, 16, 222, DateTimeKind.Local).AddTicks(8397),
                            ServiceType = "Lawn Mowing"
                        },
                        new
                        {
                            ProvideServiceId = 2,
                            CrewId = 1,
                            Price = 75.00m,
                            PropertyId = 2,
                            ServiceDate = new DateTime(2025, 3, 23, 19, 10, 16, 226, DateTimeKind.Local).AddTicks(7417),
                            ServiceType = "Tree Pruning"
                        },
                        new
                        {
                            ProvideServiceId = 3,
                            CrewId = 2,
                            Price = 100.00m,
                            PropertyId = 3,
                            ServiceDate = new DateTime(2025, 3, 25, 19, 10, 16, 226, DateTimeKind.Local).AddTicks(7452),
                            ServiceType = "Garden Maintenance"
                        },
                        new
                        {
                            ProvideServiceId = 4,
                            CrewId = 2,
                            Price = 120.00m,
                            PropertyId = 4,
                            ServiceDate = new DateTime(2025, 3, 27, 19, 10, 16, 226, DateTimeKind.Local).AddTicks(7456),
                            ServiceType = "Seasonal Cleanup"
                        },
                        new
                        {
                            ProvideServiceId = 5,
                            CrewId = 3,
                            Price = 80.00m,
                            PropertyId = 5,
                            ServiceDate = new DateTime(2025, 3, 29, 19, 10, 16, 226, DateTimeKind.Local).AddTicks(7458),
                            ServiceType = "Lawn Fertilization"
                        },
                        new
                        {
                            ProvideServiceId = 6,
                            CrewId = 3,
                            Price = 50.00m,
                            PropertyId = 6,
                            ServiceDate = new DateTime(2025, 3, 31, 19, 10, 16, 226, DateTimeKind.Local).AddTicks(7461),
                            ServiceType = "Lawn Mowing"
                        },
                        new
                        {
                            ProvideServiceId = 7,
                            CrewId = 4,
                            Price = 90.00m,
                            PropertyId = 7,
                            ServiceDate = new DateTime(2025, 4, 2, 19, 10, 16, 226, DateTimeKind.Local).AddTicks(7463),
                            ServiceType = "Mulching"
                        },
                        new
                        {
                            ProvideServiceId = 8,
                            CrewId = 4,
                            Price = 110.00m,
                            PropertyId = 8,
                            ServiceDate = new DateTime(2025, 4, 4, 19, 10, 16, 226, DateTimeKind.Local).AddTicks(7466),
                            ServiceType = "Pest Control"
                        },
                        new
                        {
                            ProvideServiceId = 9,
                            CrewId = 5,
                            Price = 75.00m,
                            PropertyId = 9,
                            ServiceDate = new DateTime(2025, 4, 6, 19, 10, 16, 226, DateTimeKind.Local).AddTicks(7468),
                            ServiceType = "Tree Pruning"
                        },
                        new
                        {
                            ProvideServiceId = 10,
                            CrewId = 5,
                            Price = 200.00m,
                            PropertyId = 10,
                            ServiceDate = new DateTime(2025, 4, 8, 19, 10, 16, 226, DateTimeKind.Local).AddTicks(7471),
                            ServiceType = "Garden Design"
                        });
                });

            // A second Entity call for the same name adds to the Employee type configured above
            // rather than creating a new one. Relationships come after every entity is defined, so
            // both ends already exist when they are linked.
            modelBuilder.Entity("PelvaRo.Models.Employee", b =>
                {
                    // WithMany("Employees") gives Crew a collection of its employees, and Employee
                    // gets a Crew reference. IsRequired and Cascade match the non-null CrewId
                    // column and the cascading foreign key in Up.
                    b.HasOne("PelvaRo.Models.Crew", "Crew")
                        .WithMany("Employees")
                        .HasForeignKey("CrewId")
                        .OnDelete(DeleteBehavior.Cascade)
                        .IsRequired();

                    // This registers Crew as the navigation on Employee for the relationship just
                    // defined.
                    b.Navigation("Crew");
                });

            // This adds Payment's relationship to the Payment type configured above.
            modelBuilder.Entity("PelvaRo.Models.Payment", b =>
                {
                    // WithMany() is called without a name, so Customer has no collection of
                    // payments and the link can only be followed from Payment to Customer.
                    b.HasOne("PelvaRo.Models.Customer", "Customer")
                        .WithMany()
                        .HasForeignKey("CustomerId")
                        .OnDelete(DeleteBehavior.Cascade)
                        .IsRequired();

                    // This registers Customer as Payment's navigation.
                    b.Navigation("Customer");
                });

            // This adds Property's relationship to the Property type configured above.
            modelBuilder.Entity("PelvaRo.Models.Property", b =>
                {
                    // Unlike payments, properties are reachable from the customer side through a
                    // Properties collection, which is registered on Customer at the end.
                    b.HasOne("PelvaRo.Models.Customer", "Customer")
                        .WithMany("Properties")
                        .HasForeignKey("CustomerId")
                        .OnDelete(DeleteBehavior.Cascade)
                        .IsRequired();

                    // This registers Customer as Property's navigation.
                    b.Navigation("Customer");
                });

            // Both of ProvideService's relationships are required, cascading, and have no
            // collection on the parent side.
            modelBuilder.Entity("PelvaRo.Models.ProvideService", b =>
                {
                    // Crew has no collection of service rows, so the link runs only from
                    // ProvideService to Crew.
                    b.HasOne("PelvaRo.Models.Crew", "Crew")
                        .WithMany()
                        .HasForeignKey("CrewId")
                        .OnDelete(DeleteBehavior.Cascade)
                        .IsRequired();

                    // Property has no collection of service rows either; the cascade exists in the
                    // database even though the model gives no way back from Property.
                    b.HasOne("PelvaRo.Models.Property", "Property")
                        .WithMany()
                        .HasForeignKey("PropertyId")
                        .OnDelete(DeleteBehavior.Cascade)
                        .IsRequired();

                    // This registers Crew as a navigation on ProvideService.
                    b.Navigation("Crew");

                    // This registers Property as a navigation on ProvideService.
                    b.Navigation("Property");
                });

            // This completes the Crew end of the relationship declared from Employee.
            modelBuilder.Entity("PelvaRo.Models.Crew", b =>
                {
                    // Employees is the collection that the Employee relationship's
                    // WithMany("Employees") refers to.
                    b.Navigation("Employees");
                });

            // This completes the Customer end of the relationship declared from Property.
            modelBuilder.Entity("PelvaRo.Models.Customer", b =>
                {
                    // Properties is Customer's only collection navigation; Customer has none for
                    // payments.
                    b.Navigation("Properties");
                });
#pragma warning restore 612, 618
        }
    }
}
