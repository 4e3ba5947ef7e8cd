/*
 * Links a user to an Active Directory by id, along with the account's username, LDAP and SID
 * values. Username is required: its setter rejects null or empty values. Because Load assigns
 * through that setter, loading a stored record with an empty username throws as well.
 */
using SeldeZo.Domain.HealthProfessionals.Models.Exceptions;

namespace SeldeZo.Domain.HealthProfessionals.Models
{
    public class UserActiveDirectoryConfiguration
    {
        private string username;
        private UserActiveDirectoryConfiguration() { }

        public UserActiveDirectoryConfiguration(string username, int activeDirectoryId)
        {
            Username = username;
            ActiveDirectoryId = activeDirectoryId;
        }

        /// <summary>
        /// Only Load sets it; the public constructor leaves it at 0.
        /// </summary>
        public int Id { get; private set; }
        public string Username
        {
            get => username;
            set
            {
                if (string.IsNullOrEmpty(value))
                    throw new UserActiveDirectoryDomainConfigurationException("Username cannot be null or empty");
                username = value;
            }
        }
        public string LDAP { get; set; }
        public string SID { get; set; }
        public int ActiveDirectoryId { get; set; }

        public static UserActiveDirectoryConfiguration Load(int Id, int activeDirectoryDomainId, string LDAP, string SID, string username)
        {
            return new UserActiveDirectoryConfiguration
            {
                Id = Id,
                ActiveDirectoryId = activeDirectoryDomainId,
                LDAP = LDAP,
                SID = SID,
                Username = username
            };
        }
    }
}
