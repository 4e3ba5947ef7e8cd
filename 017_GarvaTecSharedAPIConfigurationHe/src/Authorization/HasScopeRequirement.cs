/*
 * Authorization requirement holding an issuer and one or more scopes; both constructors reject
 * null arguments, and the single-scope form wraps its scope in a new list.
 */
using System.Collections.Generic;
using Microsoft.AspNetCore.Authorization;

namespace API.Configuration.Helpers.Authorization
{
    public class HasScopeRequirement : IAuthorizationRequirement
    {
        public System.Uri Issuer { get; }
        public List<string> Scopes { get; }

        public HasScopeRequirement(List<string> scopes, System.Uri issuer)
        {
            // The caller's list itself is stored, not copied, and an empty list is accepted.
            Scopes = scopes ?? throw new System.ArgumentNullException(nameof(scopes));
            Issuer = issuer ?? throw new System.ArgumentNullException(nameof(issuer));
        }

        public HasScopeRequirement(string scope, System.Uri issuer)
        {
            if (scope == null)
                throw new System.ArgumentNullException(nameof(scope));
            
            Scopes = new List<string>() { scope };
            Issuer = issuer ?? throw new System.ArgumentNullException(nameof(issuer));
        }
    }
}
