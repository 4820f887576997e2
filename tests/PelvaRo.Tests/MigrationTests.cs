/*
 * Checks the migrations of MellaLinContext by having the context's migrator generate their SQL
 * scripts, then matching exact statements, row counts and seeded time-of-day values with string
 * searches and regular expressions. Each test builds its own context, and the last test compares
 * the model stored with the newest migration against the current model.
 */
namespace PelvaRo.Tests
{
    using System.Linq;
    using System.Text.RegularExpressions;
    using Microsoft.EntityFrameworkCore;
    using Microsoft.EntityFrameworkCore.Infrastructure;
    using Microsoft.EntityFrameworkCore.Metadata;
    using Microsoft.EntityFrameworkCore.Migrations;
    using PelvaRo.Models;
    using Xunit;

    public class MigrationTests
    {
        /// <summary>
        /// Tables that every full script must create, seed and drop.
        /// </summary>
        private static readonly string[] Tables = { "Crews", "Customers", "Employees", "Payments", "Properties", "ProvideService" };

        [Fact]
        public void SeedProvidesMakesServiceTypeAndPaymentMethodOptionalAndBack()
        {
            // Scripting from InitialCreate up to SeedProvides applies SeedProvides alone.
            var up = Script("InitialCreate", "SeedProvides");
            Assert.Contains("ALTER TABLE [ProvideService] ALTER COLUMN [ServiceType] nvarchar(max) NULL;", up);
            Assert.Contains("ALTER TABLE [Payments] ALTER COLUMN [PaymentMethod] nvarchar(max) NULL;", up);
            // All 15 seeded datetime literals in this script carry the same time of day, and the
            // down script below sets them back to the earlier time.
            Assert.Equal(Enumerable.Repeat("19:15:02", 15), SeedTimes(up));

            var down = Script("SeedProvides", "InitialCreate");
            Assert.Contains("ALTER TABLE [ProvideService] ALTER COLUMN [ServiceType] nvarchar(max) NOT NULL;", down);
            // Along with NOT NULL, the down script gives the column an empty-string default.
            Assert.Contains("ALTER TABLE [ProvideService] ADD DEFAULT N'' FOR [ServiceType];", down);
            Assert.Contains("ALTER TABLE [Payments] ALTER COLUMN [PaymentMethod] nvarchar(max) NOT NULL;", down);
            Assert.Contains("ALTER TABLE [Payments] ADD DEFAULT N'' FOR [PaymentMethod];", down);
            Assert.Equal(Enumerable.Repeat("19:10:16", 15), SeedTimes(down));
        }

        [Fact]
        public void FixedPaymentMovesTheSeedDatesAndBack()
        {
            Assert.Equal(Enumerable.Repeat("19:22:56", 15), SeedTimes(Script("SeedProvides", "FixedPayment")));
            Assert.Equal(Enumerable.Repeat("19:15:02", 15), SeedTimes(Script("FixedPayment", "SeedProvides")));
        }

        [Fact]
        public void ScriptCreatesTheDatabaseFromNothingAndDropsItAgain()
        {
            var up = Script(null, null);
            // IndexOf returns -1 for a missing statement, so the range check below fails both when
            // a CREATE TABLE is missing and when it comes after the first alteration.
            var firstAlter = up.IndexOf("ALTER TABLE [ProvideService] ALTER COLUMN");
            Assert.All(Tables, table => Assert.InRange(up.IndexOf($"CREATE TABLE [{table}]"), 0, firstAlter));
            Assert.All(Tables, table => Assert.Contains($"INSERT INTO [{table}]", up));
            // Counts seeded rows as lines that open with an integer key, with or without a leading
            // VALUES, and expects 50.
            Assert.Equal(50, Regex.Matches(up, @"(?m)^(VALUES )?\(\d+, ").Count);
            // A full script also holds the earlier migrations' seed updates, so only the last 15
            // times come from FixedPayment.
            Assert.Equal(Enumerable.Repeat("19:22:56", 15), SeedTimes(up).TakeLast(15));

            // Target "0" reverts every migration, and each reverted migration deletes its history
            // row, whose id ends in an underscore and the migration name.
            var down = Script("FixedPayment", "0");
            Assert.All(new[] { "FixedPayment", "SeedProvides", "InitialCreate" }, name => Assert.Contains($"_{name}';", down));
            Assert.All(Tables, table => Assert.Contains($"DROP TABLE [{table}];", down));
        }

        [Fact]
        public void ContextModelMatchesTheLatestMigration()
        {
            using var context = new MellaLinContext();
            var migrations = context.GetService<IMigrationsAssembly>();
            // Rebuilds the newest migration to get the model it was generated against.
            var latest = migrations.CreateMigration(migrations.Migrations.Last().Value, context.Database.ProviderName!);
            var target = context.GetService<IModelRuntimeInitializer>().Initialize(latest.TargetModel!);
            var model = context.GetService<IDesignTimeModel>().Model;
            // Any difference means the model changed without a new migration.
            Assert.Empty(context.GetService<IMigrationsModelDiffer>().GetDifferences(target.GetRelationalModel(), model.GetRelationalModel()));
        }

        private static string Script(string? from, string? to)
        {
            using var context = new MellaLinContext();
            // A null source starts from an empty database, and a null target runs to the latest
            // migration.
            return context.GetService<IMigrator>().GenerateScript(from, to);
        }

        // The seed dates are local times: the script writes the time of day as it is and the offset of this machine's zone.
        private static string[] SeedTimes(string script)
            => Regex.Matches(script, @"'\d{4}-\d\d-\d\dT(\d\d:\d\d:\d\d)\.\d{7}").Select(m => m.Groups[1].Value).ToArray();
    }
}
