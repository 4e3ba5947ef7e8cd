using System;
using System.Linq;
using System.Threading.Tasks;
using Microsoft.AspNetCore.Authorization;

namespace API.Configuration.Helpers.Authorization
{
    /// <summary>
    /// Grants a HasScopeRequirement when the caller holds one of its scopes in a "scope" claim issued by the
    /// requirement's issuer. Scopes come as one claim each or as one claim of space-separated scopes.
    /// </summary>
    public class HasScopeHandler : AuthorizationHandler<HasScopeRequirement>
    {
        protected override Task HandleRequirementAsync(AuthorizationHandlerContext context, HasScopeRequirement requirement)
        {
            var scopes = context.User.Claims
                .Where(c => c.Type == "scope" && Uri.IsWellFormedUriString(c.Issuer, UriKind.Absolute) && new Uri(c.Issuer).Equals(requirement.Issuer))
                .SelectMany(c => c.Value.Split(' ', StringSplitOptions.RemoveEmptyEntries));

            if (scopes.Any(scope => requirement.Scopes.Contains(scope)))
                context.Succeed(requirement);

            return Task.CompletedTask;
        }
    }
}
