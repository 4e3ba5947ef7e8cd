/*
 * Refresh token requests reuse the principal given by IRefreshTokenFlow as is. Every other request
 * looks up the calling client and starts a new identity holding client_id. It then branches on the
 * grant type to check that grant's own parameters and set the subject and flow claims. Each
 * failure goes through Refuse, which lets OpenIddict write the OAuth error response. After a
 * branch succeeds, scopes, resources and destinations are added and the principal is signed in,
 * which makes OpenIddict issue the token.
 */
using System;
using System.Collections.Generic;
using System.Collections.Immutable;
using System.Linq;
using System.Security.Claims;
using System.Threading.Tasks;
using DalneLio.Custom;
using DalneLio.Flows;
using DalneLio.Repositories;
using DalneLio.Settings;
using Microsoft.AspNetCore;
using Microsoft.AspNetCore.Authentication;
using Microsoft.AspNetCore.Mvc;
using Microsoft.IdentityModel.Tokens;
using OpenIddict.Abstractions;
using OpenIddict.Core;
using OpenIddict.EntityFrameworkCore.Models;
using OpenIddict.Server.AspNetCore;
using static OpenIddict.Abstractions.OpenIddictConstants;

namespace DalneLio.Controllers
{
    /// <summary>
    /// The token endpoint (passthrough): OpenIddict has already authenticated the client and
    /// checked its grant type and scope permissions; this builds the principal of each flow.
    /// Access tokens carry client_id, the flow's own claims (m1_user_id, m1_appuser_id,
    /// delegation_client_id), the scopes (all the client's scopes when none is requested) and, as
    /// audiences, the resources of those scopes.
    /// </summary>
    [ApiExplorerSettings(IgnoreApi = true)]
    public class AuthorizationController : ControllerBase
    {
        /// <summary>
        /// Used both as the name of the request parameter and as the name of the claim.
        /// </summary>
        public const string DelegationClientIdClaim = "delegation_client_id";
        /// <summary>
        /// Holds the user's Id, the same value as the Subject in the password and user grants.
        /// </summary>
        public const string UserIdClaim = "m1_user_id";
        public const string AppUserIdClaim = "m1_appuser_id";

        private readonly CustomApplicationManager applicationManager;
        /// <summary>
        /// Maps the granted scopes to the resources that become the token's audiences.
        /// </summary>
        private readonly OpenIddictScopeManager<OpenIddictEntityFrameworkCoreScope<int>> scopeManager;
        private readonly IRefreshTokenFlow refreshTokenFlow;
        private readonly IGarvaTecUserRepository userRepository;
        /// <summary>
        /// Supplies the configured credentials that the Dalteno grant must match.
        /// </summary>
        private readonly IRootSettings rootSettings;

        public AuthorizationController(
            CustomApplicationManager applicationManager,
            OpenIddictScopeManager<OpenIddictEntityFrameworkCoreScope<int>> scopeManager,
            IRefreshTokenFlow refreshTokenFlow,
            IGarvaTecUserRepository userRepository,
            IRootSettings rootSettings)
        {
            this.applicationManager = applicationManager;
            this.scopeManager = scopeManager;
            this.refreshTokenFlow = refreshTokenFlow;
            this.userRepository = userRepository;
            this.rootSettings = rootSettings;
        }

        [HttpPost("~/connect/token")]
        [IgnoreAntiforgeryToken]
        [Produces("application/json")]
        public async Task<IActionResult> Exchange()
        {
            // The request is null only when the OpenIddict server pipeline did not handle this
            // call.
            var request = HttpContext.GetOpenIddictServerRequest() ??
                throw new InvalidOperationException("The OpenID Connect request cannot be retrieved.");

            // Refresh requests are answered before the client lookup and scope defaulting, so the
            // stored principal keeps its original claims, scopes and destinations.
            if (request.IsRefreshTokenGrantType())
            {
                var claimResult = await refreshTokenFlow.GetClaimsPrincipalAsync(HttpContext, request);
                if (!claimResult.Succeeded)
                {
                    return Refuse(claimResult.Error, claimResult.ErrorDescription);
                }

                return SignIn(claimResult.ClaimsPrincipal, OpenIddictServerAspNetCoreDefaults.AuthenticationScheme);
            }

            // The application record is needed later to find the default scopes when the request
            // names none.
            var application = await applicationManager.FindByClientIdAsync(request.ClientId);
            if (application == null)
            {
                return Refuse(Errors.InvalidClient, "The client application cannot be found.");
            }

            // CustomGrantTypes holds the grant type permissions ("gt:" and the grant type).
            var grantTypePermission = Permissions.Prefixes.GrantType + request.GrantType;

            // Naming the Name and Role claim types makes Identity.Name read the OpenID "name"
            // claim.
            var identity = new ClaimsIdentity(TokenValidationParameters.DefaultAuthenticationType, Claims.Name, Claims.Role);
            identity.SetClaim(Claims.ClientId, request.ClientId);

            if (request.IsClientCredentialsGrantType())
            {
                // With client credentials there is no user, so the client itself is the subject.
                identity.SetClaim(Claims.Subject, request.ClientId);
            }
            else if (request.IsPasswordGrantType())
            {
                // Returns null both for blank input and for a wrong username or password, and both
                // cases give invalid_grant.
                var user = await userRepository.GetUserAsync(request.Username, request.Password);
                if (user == null)
                {
                    return Refuse(Errors.InvalidGrant, "The username/password couple is invalid.");
                }

                identity.SetClaim(Claims.Subject, user.Id.ToString());
                identity.SetClaim(Claims.Name, user.Username);
                identity.SetClaim(UserIdClaim, user.Id.ToString());
            }
            else if (grantTypePermission == CustomGrantTypes.User)
            {
                // Both parameters must parse. For example, user_id "42" with a GUID
                // organization_id passes, while a missing value or "abc" gives invalid_request
                // before any database call.
                if (!int.TryParse((string)request["user_id"], out var userId) ||
                    !Guid.TryParse((string)request["organization_id"], out var organizationId))
                {
                    return Refuse(Errors.InvalidRequest, "The user_id and organization_id parameters are required.");
                }

                // Finds the user only when it belongs to the organization or has been given access
                // to it.
                var user = await userRepository.GetUserByOrganizationAsync(userId, organizationId);
                if (user == null)
                {
                    return Refuse(Errors.InvalidGrant, "The user does not exist in the organization.");
                }

                identity.SetClaim(Claims.Subject, user.Id.ToString());
                identity.SetClaim(Claims.Name, user.Username);
                identity.SetClaim(UserIdClaim, user.Id.ToString());
            }
            else if (grantTypePermission == CustomGrantTypes.Delegation)
            {
                // The named client must exist. The subject stays the calling client, and the other
                // client is only recorded in the delegation_client_id claim.
                var delegationClientId = (string)request[DelegationClientIdClaim];
                if (string.IsNullOrEmpty(delegationClientId) || await applicationManager.FindByClientIdAsync(delegationClientId) == null)
                {
                    return Refuse(Errors.InvalidGrant, "The delegation_client_id parameter does not name a client.");
                }

                identity.SetClaim(Claims.Subject, request.ClientId);
                identity.SetClaim(DelegationClientIdClaim, delegationClientId);
            }
            else if (grantTypePermission == CustomGrantTypes.Patient)
            {
                // The value must parse as an int. The subject and m1_appuser_id use the parsed
                // number, so "007" becomes "7".
                if (!int.TryParse((string)request["app_user_id"], out var appUserId))
                {
                    return Refuse(Errors.InvalidRequest, "The app_user_id parameter is required.");
                }

                identity.SetClaim(Claims.Subject, appUserId.ToString());
                identity.SetClaim(AppUserIdClaim, appUserId.ToString());
            }
            else if (grantTypePermission == CustomGrantTypes.Dalteno)
            {
                var dalteno = rootSettings.DaltenoAuthentication;
                // All four values must equal the configured ones exactly; string comparison here
                // is ordinal and case-sensitive.
                if ((string)request["solution"] != dalteno.Solution ||
                    (string)request["web_service"] != dalteno.WebService ||
                    request.Username != dalteno.User ||
                    request.Password != dalteno.Password)
                {
                    return Refuse(Errors.InvalidGrant, "The Dalteno credentials are invalid.");
                }

                identity.SetClaim(Claims.Subject, request.Username);
            }
            else
            {
                // Grant types that pass OpenIddict's permission checks but match no branch end
                // here.
                return Refuse(Errors.UnsupportedGrantType, "The specified grant type is not supported.");
            }

            var scopes = request.GetScopes();
            // Requested scopes are used as given; only an empty request falls back to the client's
            // scopes.
            if (scopes.IsEmpty)
            {
                // Keeps only scope permissions and strips their prefix. For example,
                // ["gt:client_credentials", "scp:api1", "scp:api2"] becomes ["api1", "api2"].
                scopes = (await applicationManager.GetPermissionsAsync(application))
                    .Where(permission => permission.StartsWith(Permissions.Prefixes.Scope))
                    .Select(permission => permission.Substring(Permissions.Prefixes.Scope.Length))
                    .ToImmutableArray();
            }

            identity.SetScopes(scopes);
            // The resources listed on the scope entries become the access token's audiences.
            identity.SetResources(await scopeManager.ListResourcesAsync(scopes).ToListAsync());
            // Every claim goes only into the access token, so no identity token carries these
            // claims.
            identity.SetDestinations(claim => new[] { Destinations.AccessToken });

            return SignIn(new ClaimsPrincipal(identity), OpenIddictServerAspNetCoreDefaults.AuthenticationScheme);
        }

        /// <summary>
        /// Forbid with the OpenIddict scheme, plus the Error and ErrorDescription properties, makes
        /// OpenIddict answer with that OAuth error instead of a plain 403.
        /// </summary>
        private IActionResult Refuse(string error, string errorDescription)
        {
            var properties = new AuthenticationProperties(new Dictionary<string, string>
            {
                [OpenIddictServerAspNetCoreConstants.Properties.Error] = error,
                [OpenIddictServerAspNetCoreConstants.Properties.ErrorDescription] = errorDescription
            });

            return Forbid(properties, OpenIddictServerAspNetCoreDefaults.AuthenticationScheme);
        }
    }
}
