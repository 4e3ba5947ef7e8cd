using System;
using Xunit;

namespace SeldeZo.Application.Services.Tests.Part2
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
    }
}
