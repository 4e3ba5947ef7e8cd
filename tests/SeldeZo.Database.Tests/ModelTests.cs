/*
 * Creates the database context for SQL Server and checks that its entity model builds and contains
 * entity types.
 */
using System;
using System.Linq;
using Microsoft.EntityFrameworkCore;
using SeldeZo.Database.Contexts;
using Xunit;

namespace SeldeZo.Database.Tests
{
    public class ModelTests
    {
        /// <summary>
        /// Building the model does not connect; the round-trip tests pass a connection string taken
        /// from the environment.
        /// </summary>
        internal static GarvaTecContext NewContext(string connectionString = "Server=127.0.0.1;Database=GarvaTec;User Id=sa;Password=x;Encrypt=False")
        {
            var options = new DbContextOptionsBuilder<GarvaTecContext>().UseSqlServer(connectionString).Options;
            return new GarvaTecContext(options);
        }

        [Fact]
        public void Model_Builds()
        {
            using var context = NewContext();

            var model = context.Model;

            Assert.NotEmpty(model.GetEntityTypes());
        }
    }
}
