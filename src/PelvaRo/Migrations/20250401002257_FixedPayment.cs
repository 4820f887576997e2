/*
 * Rewrites stored timestamps for fifteen existing rows and changes no schema. Up sets the Date of
 * Payments rows 1 to 5 and the ServiceDate of ProvideService rows 1 to 10. Down writes a second
 * set of values back into those same cells. Each call is a single-row update found by primary key,
 * so it acts only on rows that already carry that key, and it changes no other column. The values
 * in Up are the same ones the HasData blocks in BuildTargetModel of this partial class declare,
 * which keeps the stored rows in line with this migration's model snapshot.
 */
using System;
using Microsoft.EntityFrameworkCore.Migrations;

#nullable disable

namespace PelvaRo.Migrations
{
    /// <inheritdoc />
    public partial class FixedPayment : Migration
    {
        /// <inheritdoc />
        protected override void Up(MigrationBuilder migrationBuilder)
        {
            // The value is a local-kind DateTime plus extra ticks. One tick is 100 nanoseconds, so
            // AddTicks(7819) adds 781.9 microseconds to the 700 milliseconds already given, which
            // yields a time of 19:22:56.7007819. The datetime2 column has no precision set, so SQL
            // Server's default of seven fractional digits keeps every one of these ticks. The
            // Local kind itself is not stored.
            migrationBuilder.UpdateData(
                table: "Payments",
                keyColumn: "PaymentId",
                keyValue: 1,
                column: "Date",
                value: new DateTime(2025, 3, 24, 19, 22, 56, 700, DateTimeKind.Local).AddTicks(7819));

            // keyValue picks the PaymentId, and column limits the write to Date. Amount,
            // CustomerId and PaymentMethod stay as they are.
            migrationBuilder.UpdateData(
                table: "Payments",
                keyColumn: "PaymentId",
                keyValue: 2,
                column: "Date",
                value: new DateTime(2025, 3, 26, 19, 22, 56, 700, DateTimeKind.Local).AddTicks(8742));

            migrationBuilder.UpdateData(
                table: "Payments",
                keyColumn: "PaymentId",
                keyValue: 3,
                column: "Date",
                value: new DateTime(2025, 3, 28, 19, 22, 56, 700, DateTimeKind.Local).AddTicks(8758));

            migrationBuilder.UpdateData(
                table: "Payments",
                keyColumn: "PaymentId",
                keyValue: 4,
                column: "Date",
                value: new DateTime(2025, 3, 30, 19, 22, 56, 700, DateTimeKind.Local).AddTicks(8763));

            // This is the last Payments row. UpdateData produces an UPDATE, not an insert, so if
            // no row has this key, nothing is written.
            migrationBuilder.UpdateData(
                table: "Payments",
                keyColumn: "PaymentId",
                keyValue: 5,
                column: "Date",
                value: new DateTime(2025, 3, 31, 19, 22, 56, 700, DateTimeKind.Local).AddTicks(8767));

            // The ProvideService updates start here. They are keyed by ProvideServiceId and write
            // only ServiceDate. This first row has a millisecond part of 694 rather than the 700
            // used by the others, matching its HasData entry. Copying the pattern of the
            // neighbouring calls would leave it out of step with the model.
            migrationBuilder.UpdateData(
                table: "ProvideService",
                keyColumn: "ProvideServiceId",
                keyValue: 1,
                column: "ServiceDate",
                value: new DateTime(2025, 3, 21, 19, 22, 56, 694, DateTimeKind.Local).AddTicks(8475));

            // Price, CrewId, PropertyId and ServiceType are not written. The foreign keys to Crews
            // and Properties therefore never change, and the restrict delete rules declared on
            // them play no part.
            migrationBuilder.UpdateData(
                table: "ProvideService",
                keyColumn: "ProvideServiceId",
                keyValue: 2,
                column: "ServiceDate",
                value: new DateTime(2025, 3, 23, 19, 22, 56, 700, DateTimeKind.Local).AddTicks(4807));

            migrationBuilder.UpdateData(
                table: "ProvideService",
                keyColumn: "ProvideServiceId",
                keyValue: 3,
                column: "ServiceDate",
                value: new DateTime(2025, 3, 25, 19, 22, 56, 700, DateTimeKind.Local).AddTicks(4855));

            migrationBuilder.UpdateData(
                table: "ProvideService",
                keyColumn: "ProvideServiceId",
                keyValue: 4,
                column: "ServiceDate",
                value: new DateTime(2025, 3, 27, 19, 22, 56, 700, DateTimeKind.Local).AddTicks(4862));

            migrationBuilder.UpdateData(
                table: "ProvideService",
                keyColumn: "ProvideServiceId",
                keyValue: 5,
                column: "ServiceDate",
                value: new DateTime(2025, 3, 29, 19, 22, 56, 700, DateTimeKind.Local).AddTicks(4866));

            // From this row on, the service days carry into the next month. All the dates are
            // literal values, and nothing in the migration computes or checks the spacing between
            // them.
            migrationBuilder.UpdateData(
                table: "ProvideService",
                keyColumn: "ProvideServiceId",
                keyValue: 6,
                column: "ServiceDate",
                value: new DateTime(2025, 3, 31, 19, 22, 56, 700, DateTimeKind.Local).AddTicks(4870));

            migrationBuilder.UpdateData(
                table: "ProvideService",
                keyColumn: "ProvideServiceId",
                keyValue: 7,
                column: "ServiceDate",
                value: new DateTime(2025, 4, 2, 19, 22, 56, 700, DateTimeKind.Local).AddTicks(4874));

            migrationBuilder.UpdateData(
                table: "ProvideService",
                keyColumn: "ProvideServiceId",
                keyValue: 8,
                column: "ServiceDate",
                value: new DateTime(2025, 4, 4, 19, 22, 56, 700, DateTimeKind.Local).AddTicks(4878));

            migrationBuilder.UpdateData(
                table: "ProvideService",
                keyColumn: "ProvideServiceId",
                keyValue: 9,
                column: "ServiceDate",
                value: new DateTime(2025, 4, 6, 19, 22, 56, 700, DateTimeKind.Local).AddTicks(4883));

            // This is the final write in Up. After it, every cell this migration touches holds the
            // value that BuildTargetModel declares.
            migrationBuilder.UpdateData(
                table: "ProvideService",
                keyColumn: "ProvideServiceId",
                keyValue: 10,
                column: "ServiceDate",
                value: new DateTime(2025, 4, 8, 19, 22, 56, 700, DateTimeKind.Local).AddTicks(4888));
        }

        /// <inheritdoc />
        protected override void Down(MigrationBuilder migrationBuilder)
        {
            // Down mirrors Up cell for cell with the same keys and columns, but each time becomes
            // 19:15:02.231 plus a few ticks on the same day. For example, payment 1 goes from
            // 19:22:56.7007819 back to 19:15:02.2313884, a bit under eight minutes earlier.
            migrationBuilder.UpdateData(
                table: "Payments",
                keyColumn: "PaymentId",
                keyValue: 1,
                column: "Date",
                value: new DateTime(2025, 3, 24, 19, 15, 2, 231, DateTimeKind.Local).AddTicks(3884));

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

            migrationBuilder.UpdateData(
                table: "Payments",
                keyColumn: "PaymentId",
                keyValue: 5,
                column: "Date",
                value: new DateTime(2025, 3, 31, 19, 15, 2, 231, DateTimeKind.Local).AddTicks(4416));

            // As in Up, the first service row has its own millisecond value, here 227 against 231
            // for the rest, and Down writes it back with that value.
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

            // This is the last write in Down. Down touches exactly the fifteen cells that Up
            // wrote, so any other data changed after Up ran is kept.
            migrationBuilder.UpdateData(
                table: "ProvideService",
                keyColumn: "ProvideServiceId",
                keyValue: 10,
                column: "ServiceDate",
                value: new DateTime(2025, 4, 8, 19, 15, 2, 231, DateTimeKind.Local).AddTicks(2080));
        }
    }
}
