/*
 * Holds a session token both as a string and as a parsed SessionToken, and derives each form from
 * the other on demand, caching the parsed one.
 */
using System;
using System.Security.Principal;

namespace GarvaTec.Network.Authentication
{
    public class AuthenticationTokenGenericIdentity : GarvaTecGenericIdentity
    {
        private SessionToken m_sessionToken = null;
        private string _tokenString = null;
        public SessionToken Token
        {
            get
            {
                // Parses the stored string on first access, then returns the cached object.
                return m_sessionToken ?? (m_sessionToken = SessionToken.GetTokenFromString(_tokenString));
            }
        }

        public string TokenString
        {
            get
            {
                return _tokenString ?? m_sessionToken?.GetTokenEncrypted();
            }
            internal set
            {
                // Only a different replacement for a non-blank string discards the cached parse,
                // so Token re-parses the new string.
                if (!String.IsNullOrWhiteSpace(_tokenString) &&
                    !String.Equals(_tokenString, value, StringComparison.Ordinal))
                {
                    m_sessionToken = null;
                }
                _tokenString = value;
            }
        }

        public AuthenticationTokenGenericIdentity(LoginInfo loginInfo)
            : base(loginInfo)
        {
        }

        public AuthenticationTokenGenericIdentity(LoginInfo loginInfo, string tokenString)
            : base(loginInfo)
        {
            TokenString = tokenString;
        }
    }
}
