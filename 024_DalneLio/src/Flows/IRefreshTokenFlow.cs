/*
 * Declares one asynchronous operation that builds a ClaimResult from the current HTTP context and
 * an OpenIddict request.
 */
using System.Security.Claims;
using System.Threading.Tasks;
using DalneLio.Models;
using Microsoft.AspNetCore.Http;
using OpenIddict.Abstractions;

namespace DalneLio.Flows
{
    public interface IRefreshTokenFlow
    {
        Task<ClaimResult> GetClaimsPrincipalAsync(HttpContext httpContext, OpenIddictRequest request);
    }
}
