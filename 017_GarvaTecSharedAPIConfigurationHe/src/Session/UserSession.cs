/*
 * Resolves the current request's user id from its claims. GetClaimUserId falls back to the default
 * insert user's SqlUsername when the claim is missing.
 */
using Microsoft.AspNetCore.Http;

namespace API.Configuration.Helpers.Session
{
    public class UserSession : IUserSession
    {
        private readonly IDefaultInsertUser defaultInsertUser;
        private readonly IHttpContextAccessor httpContextAccessor;

        public UserSession(IDefaultInsertUser defaultInsertUser, IHttpContextAccessor httpContextAccessor)
        {
            this.defaultInsertUser = defaultInsertUser;
            this.httpContextAccessor = httpContextAccessor;
        }

        public long GetUserId()
        {
            // Needs an active request for HttpContext. A claim that is present but does not parse
            // as a long throws InvalidCastException.
            return httpContextAccessor.HttpContext.User.GetClaimUserId(defaultInsertUser);
        }
    }
}
