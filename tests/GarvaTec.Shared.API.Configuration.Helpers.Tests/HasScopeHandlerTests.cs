/*
 * Runs HasScopeHandler over a principal holding one scope claim. A listed scope from the required
 * issuer must succeed, whether alone or inside a space-separated list; another issuer or an
 * unlisted scope must not.
 */
using System;
using System.Security.Claims;
using System.Threading.Tasks;
using API.Configuration.Helpers.Authorization;
using Microsoft.AspNetCore.Authorization;
using Xunit;

namespace GarvaTec.Shared.API.Configuration.Helpers.Tests
{
    public class HasScopeHandlerTests
    {
        private static async Task<bool> Authorize(HasScopeRequirement requirement, params Claim[] claims)
        {
            // The "Bearer" authentication type makes the identity authenticated; the resource is
            // null.
            var context = new AuthorizationHandlerContext(new[] { requirement }, new ClaimsPrincipal(new ClaimsIdentity(claims, "Bearer")), null);
            await new HasScopeHandler().HandleAsync(context);
            return context.HasSucceeded;
        }

        [Fact]
        public async Task AScopeOfTheIssuerGrants_SeparateOrSpaceSeparated()
        {
            var issuer = new Uri("http://127.0.0.1:5001/");
            var requirement = new HasScopeRequirement(new System.Collections.Generic.List<string> { "m1.billing", "administrator" }, issuer);

            Assert.True(await Authorize(requirement, new Claim("scope", "m1.billing", null, "http://127.0.0.1:5001/")));
            // This claim's issuer lacks the trailing slash of the requirement's Uri and still
            // grants.
            Assert.True(await Authorize(requirement, new Claim("scope", "openid administrator", null, "http://127.0.0.1:5001")));
            // Same scope on a different port: a different issuer is refused.
            Assert.False(await Authorize(requirement, new Claim("scope", "m1.billing", null, "http://127.0.0.1:6000/")));
            Assert.False(await Authorize(requirement, new Claim("scope", "m1.patients", null, "http://127.0.0.1:5001/")));
        }
    }
}
