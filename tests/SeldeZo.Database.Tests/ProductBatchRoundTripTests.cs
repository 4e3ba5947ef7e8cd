/*
 * Round-trips a product batch through the repositories and unit of work against a SQL Server
 * reached through the SQLSERVER_STANDIN environment variable. The test is skipped when that
 * variable is unset. It creates the two tables if they are missing and inserts a product row with
 * raw SQL. It then loads the product through its repository, adds and commits a batch, and reads
 * the batch back in a second context by product and code.
 */
using System;
using System.Threading.Tasks;
using Microsoft.EntityFrameworkCore;
using SeldeZo.Database.Repositories.Logistics;
using SeldeZo.Domain.Logistics.Models;
using Xunit;

namespace SeldeZo.Database.Tests
{
    /// <summary>
    /// Runs only where SQLSERVER_STANDIN holds a connection string (the SQL Server stand-in of
    /// stubs/SqlServer, or a real server).
    /// </summary>
    public sealed class StandInFactAttribute : FactAttribute
    {
        public StandInFactAttribute()
        {
            // Setting Skip in the constructor makes xUnit report the test as skipped instead of
            // running it.
            if (string.IsNullOrEmpty(Environment.GetEnvironmentVariable("SQLSERVER_STANDIN")))
                Skip = "SQLSERVER_STANDIN is not set";
        }
    }

    public class ProductBatchRoundTripTests
    {
        /// <summary>
        /// The tables are created only when absent, so repeated runs reuse them and the rows of
        /// earlier runs remain.
        /// </summary>
        private const string CreateTables = @"
IF OBJECT_ID('STK_PRODUTOS') IS NULL
    CREATE TABLE STK_PRODUTOS (Pk uniqueidentifier NOT NULL PRIMARY KEY, M1SysClKey int NOT NULL,
        Nome nvarchar(200) NULL, Codigo nvarchar(50) NULL, Sys_deleted bit NOT NULL);
IF OBJECT_ID('STK_LOTES_PRODUTOS') IS NULL
    CREATE TABLE STK_LOTES_PRODUTOS (Pk uniqueidentifier NOT NULL PRIMARY KEY, Pk_produto uniqueidentifier NOT NULL,
        Codigo nvarchar(50) NULL, Data datetime NULL, Data_validade datetime NULL, Activo bit NULL,
        Codigo_dispositivo_medico nvarchar(50) NULL, Referencia_fabricante nvarchar(50) NULL);";

        [StandInFact]
        public async Task AddedBatch_IsCommittedAndFoundByProductAndCode()
        {
            var connectionString = Environment.GetEnvironmentVariable("SQLSERVER_STANDIN");
            // A random product key from one million upward keeps runs against the same tables
            // apart, and the batch code is derived from it.
            var productId = new Random().Next(1_000_000, int.MaxValue);
            var batchCode = "B" + productId;

            using (var context = ModelTests.NewContext(connectionString))
            {
                await context.Database.ExecuteSqlRawAsync(CreateTables);
                // The {0} to {3} placeholders are sent as SQL parameters, not spliced into the
                // statement text.
                await context.Database.ExecuteSqlRawAsync(
                    "INSERT INTO STK_PRODUTOS (Pk, M1SysClKey, Nome, Codigo, Sys_deleted) VALUES ({0}, {1}, {2}, {3}, 0)",
                    Guid.NewGuid(), productId, "Suture", "P" + productId);

                var product = await new ProductsRepository(context).GetByIdAsync(productId);
                Assert.NotNull(product);

                new ProductBatchesRepository(context).Add(ProductBatch.Create(product, batchCode,
                    new DateTime(2024, 3, 1), new DateTime(2026, 3, 1), "REF-1", "MD-1"));

                // The commit reports one written entry, the new batch; the product was loaded, not
                // added.
                Assert.Equal(1, await new UnitOfWork.UnitOfWork(context).CommitAsync());
            }

            // A new context makes the read come from the database rather than from entities
            // tracked by the first context.
            using (var context = ModelTests.NewContext(connectionString))
            {
                var batch = await new ProductBatchesRepository(context).GetByCodeAndProductIdAsync(productId, batchCode);

                Assert.NotNull(batch);
                Assert.Equal("Suture", batch.Product.Name);
                Assert.True(batch.IsActive);
                Assert.Equal(new DateTime(2026, 3, 1), batch.ExpirationDate);
            }
        }
    }
}
