namespace DalneLio.Models
{
    /// <summary>
    /// The "ConnectionStrings" section of appsettings.json.
    /// </summary>
    public class ConnectionStrings
    {
        public string DalneLioConnectionString { get; set; }

        /// <summary>
        /// The GarvaTec (M1) database holding the users; read when UserAuthentication.Database is M1.
        /// </summary>
        public string M1ConnectionString { get; set; }
    }
}
