namespace API.Configuration.Helpers.Session
{
    /// <summary>
    /// Holds the user id recorded on inserted rows when the request carries no user claim
    /// (the API's ConstantIdentifiers.DefaultInsertUser setting).
    /// </summary>
    public class DefaultInsertUser : IDefaultInsertUser
    {
        public DefaultInsertUser(long sqlUsername)
        {
            SqlUsername = sqlUsername;
        }

        public long SqlUsername { get; }
    }
}
