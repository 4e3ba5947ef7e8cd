namespace Setup.Common.Database
{
    /// <summary>
    /// Provides a set of tools for validating databases and takes the
    /// responsibility for communicating with a database away from the
    /// setup layer
    /// </summary>
    public interface IDatabaseTool
    {
        /// <summary>
        /// Tries to connection to a database based on the provided
        /// connect string
        /// </summary>
        /// <param name="connectionString">
        /// The connection string being used to attempt a connection to the database
        /// </param>
        /// <returns>
        /// True if connection is successful. False if it can not connect.
        /// </returns>
        bool CanConnectToDatabase(string connectionString);
    }
}
