/*
 * Links a user to a directory domain, holding LDAP, SID and username strings.
 */
using SeldeZo.Database.Entities.Dbo;

namespace SeldeZo.Database.Entities.M1Organization
{
    public partial class AppUserActiveDirectoryConfiguration
    {
        public int Pk { get; set; }
        public int PkActiveDirectoryDomain { get; set; }
        /// <summary>
        /// A long, matching the long user ids used in UserAccountRelation.
        /// </summary>
        public long PkAppUser { get; set; }
        public string LDAP { get; set; }
        public string SID { get; set; }
        public string Username { get; set; }

        /// <summary>
        /// Object form of the user that PkAppUser points at.
        /// </summary>
        public OrgUtilizadores OrgUtilizadores { get; set; }
    }
}
