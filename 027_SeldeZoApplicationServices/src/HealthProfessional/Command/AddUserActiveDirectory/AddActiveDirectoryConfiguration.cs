/*
 * Describes one directory configuration supplied for a user: identifiers, username and the
 * directory id.
 */
namespace SeldeZo.Application.Services.HealthProfessional.Command.AddUserActiveDirectory
{
    public class AddActiveDirectoryConfiguration
    {
        public string SID { get; set; }
        public string LDAP { get; set; }
        public string Username { get; set; }
        public int ActiveDirectoryId { get; set; }
    }
}
