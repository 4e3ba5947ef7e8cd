using System;

namespace DalneLio.Dashboard.Services
{
    /// <summary>
    /// An access token which wraps the generated token value
    /// and its expiration information.
    /// </summary>
    public class AccessToken
    {
        public AccessToken(string token, DateTime expiresIn)
        {
            Token = token;
            ExpiresIn = expiresIn;
        }

        public string Token { get; set; }

        public DateTime ExpiresIn { get; set; }

        /// <summary>
        /// The token counts as expired once ExpiresIn is less than 10 seconds away. For
        /// example, with an expiry of 12:00:00, this turns true at 11:59:50.
        /// </summary>
        public bool IsExpired => ExpiresIn <= DateTime.Now.AddSeconds(10);
    }
}
