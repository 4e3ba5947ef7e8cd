using System;
using System.Data.SqlClient;
using System.Threading.Tasks;
using Dapper;
using Microsoft.Extensions.Options;
using SeldeZo.Application.Services.Tests.Support;
using SeldeZo.CrossCutting.Settings;
using Xunit;

namespace SeldeZo.Application.Services.Tests.StandIns
{
    /// <summary>
    /// A test that reads the database: it runs where SQLSERVER_STANDIN holds the connection string
    /// of the SQL Server stand-in (stubs/SqlServer, started by .ci/run).
    /// </summary>
    public sealed class StandInFactAttribute : FactAttribute
    {
        public StandInFactAttribute()
        {
            if (string.IsNullOrEmpty(Environment.GetEnvironmentVariable("SQLSERVER_STANDIN")))
            {
                Skip = "SQLSERVER_STANDIN is not set";
            }
        }

        /// <summary>
        /// The program's services with their connection string on the stand-in's database
        /// <paramref name="catalog"/>, after running <paramref name="setupSql"/> there.
        /// </summary>
        public static async Task<ProgramServices> ProgramOnAsync(string catalog, string setupSql, object parameters = null)
        {
            var connectionString = Environment.GetEnvironmentVariable("SQLSERVER_STANDIN") + ";Initial Catalog=" + catalog;
            await using (var connection = new SqlConnection(connectionString))
            {
                await connection.ExecuteAsync(setupSql, parameters);
            }

            var program = new ProgramServices();
            program.Fake<IOptions<ConnectionStrings>>().On("get_Value", _ => new ConnectionStrings { GarvaTecConnectionString = connectionString });
            return program;
        }
    }
}
