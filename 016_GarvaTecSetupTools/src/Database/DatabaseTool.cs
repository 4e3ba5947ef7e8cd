/*
 * Checks SQL Server reachability by opening and disposing a connection. Any exception, including
 * one from a malformed connection string, yields false instead of propagating.
 */
using System.Data.SqlClient;

namespace GarvaTec.SetupTools.Database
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
