using System.Threading.Tasks;
using DalneLio.Models;
using Microsoft.AspNetCore;
using Microsoft.AspNetCore.Authentication;
using Microsoft.AspNetCore.Http;
using OpenIddict.Abstractions;
using OpenIddict.Server.AspNetCore;

namespace DalneLio.Flows
{
    /// <summary>
    /// The principal of a refresh token request is the one stored in the refresh token, which
    /// OpenIddict has already validated (signature, expiry, revocation, client).
    /// </summary>
    public class RefreshTokenFlow : IRefreshTokenFlow
    {
        public async Task<ClaimResult> GetClaimsPrincipalAsync(HttpContext httpContext, OpenIddictRequest request)
        {
            var result = await httpContext.AuthenticateAsync(OpenIddictServerAspNetCoreDefaults.AuthenticationScheme);
            if (result?.Principal == null)
            {
                return ClaimResult.Failure(OpenIddictConstants.Errors.InvalidGrant, "The refresh token is no longer valid.");
            }

            return ClaimResult.Success(result.Principal);
        }
    }
}
