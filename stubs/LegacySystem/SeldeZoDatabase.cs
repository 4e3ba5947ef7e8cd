// The database the legacy system shares with the API: what a legacy operation writes that the API reads back
// through SQL goes there (here the SQL Server stand-in on 127.0.0.1).
using System;
using System.Configuration;
using System.Data.SqlClient;

namespace LegacySystem
{
    internal static class SeldeZoDatabase
    {
        public static string ConnectionString
        {
            get
            {
                string fromEnvironment = Environment.GetEnvironmentVariable("SELDEZO_CONNECTION_STRING");
                return string.IsNullOrEmpty(fromEnvironment) ? ConfigurationManager.AppSettings["SeldeZoConnectionString"] : fromEnvironment;
            }
        }

        /// <summary>An open connection to the SeldeZo database.</summary>
        public static SqlConnection Open()
        {
            var connection = new SqlConnection(ConnectionString);
            connection.Open();
            return connection;
        }
    }
}
