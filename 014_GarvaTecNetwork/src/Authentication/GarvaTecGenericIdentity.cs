/*
 * Generic identity named after the login's username that keeps the LoginInfo and passes through
 * its user identifiers as nullable values.
 */
using System;
using System.Security.Principal;
using System.Web;

namespace GarvaTec.Network.Authentication
{
    public class GarvaTecGenericIdentity : GenericIdentity
    {
        public GarvaTecGenericIdentity(LoginInfo loginInfo)
            : base(loginInfo.Username)
        {
            LoginInfo = loginInfo;
        }

        public LoginInfo LoginInfo { get; private set; }

        public long? UserId => LoginInfo?.UserId;

        public Guid? PkUser => LoginInfo?.PkUser;

        public long? MainUserId => LoginInfo?.MainUserId;
    }
}
