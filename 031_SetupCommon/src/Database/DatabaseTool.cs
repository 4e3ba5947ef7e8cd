/*
 * Tests a SQL Server connection string by opening and disposing a connection. Any exception,
 * whether a malformed string, an unreachable server or a rejected login, returns false.
 */
using System.Data.SqlClient;

namespace Setup.Common.Database
{
    public class DatabaseTool : IDatabaseTool
    {
        public bool CanConnectToDatabase(string connectionString)
        {
            try
            {
                using (var connection = new SqlConnection(connectionString))
                {
                    connection.Open();
                    return true;
                }
            }
            catch
            {
                return false;
            }
        }

    }
}
