/*
 * Holds four settable identity values for a login: two identifiers, a user name and an optional
 * main id.
 */
using System;

namespace GarvaTec.Network.Authentication
{
    public class LoginInfo
    {
        public long UserId { get; set; }
        public Guid PkUser { get; set; }
        public string Username { get; set; }
        public long? MainUserId { get; set; }
    }
}
