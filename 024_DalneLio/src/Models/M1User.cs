using System;

namespace DalneLio.Models
{
    /// <summary>
    /// A GarvaTec (M1) user, from dbo.ORG_UTILIZADORES; Id is the user's SQL_username, the value
    /// the APIs read from the m1_user_id claim.
    /// </summary>
    public class M1User
    {
        public long Id { get; set; }

        public Guid Pk { get; set; }

        public string Username { get; set; }

        public Guid PkOrganization { get; set; }
    }
}
