/*
 * Holds one connection string for the program.
 */
namespace SeldeZo.CrossCutting.Settings
{
    public class ConnectionStrings
    {
        public string GarvaTecConnectionString { get; set; }
    }
}
