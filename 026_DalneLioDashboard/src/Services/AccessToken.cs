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
        /// The token counts as expired only once ExpiresIn is at least 10 seconds in the past. For
        /// example, with an expiry of 12:00:00, this turns true at 12:00:10.
        /// </summary>
        public bool IsExpired => ExpiresIn <= DateTime.Now.AddSeconds(-10);
    }
}
