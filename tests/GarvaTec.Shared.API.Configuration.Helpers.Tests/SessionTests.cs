/*
 * Tests UserSession and AppUserSession against a fake authorization service and a bare HttpContext
 * whose user holds only the claims a test gives. UserSession falls back to a default insert user.
 * AppUserSession hands out or checks an app user id only when the patientApp policy succeeds.
 */
using System;
using System.Collections.Generic;
using System.Security.Claims;
using System.Threading.Tasks;
using API.Configuration.Helpers.Session;
using Microsoft.AspNetCore.Authorization;
using Microsoft.AspNetCore.Http;
using Microsoft.Extensions.Logging.Abstractions;
using Xunit;

namespace GarvaTec.Shared.API.Configuration.Helpers.Tests
{
    /// <summary>
    /// Answers only the policy-name overload, and succeeds just for the "patientApp" policy when
    /// built with true.
    /// </summary>
    internal class PolicyAuthorizationService : IAuthorizationService
    {
        private readonly bool patientApp;

        public PolicyAuthorizationService(bool patientApp) => this.patientApp = patientApp;

        /// <summary>
        /// Throws, so any use of the requirements overload by the sessions makes the test fail.
        /// </summary>
        public Task<AuthorizationResult> AuthorizeAsync(ClaimsPrincipal user, object resource, IEnumerable<IAuthorizationRequirement> requirements)
            => throw new NotSupportedException();

        public Task<AuthorizationResult> AuthorizeAsync(ClaimsPrincipal user, object resource, string policyName)
            => Task.FromResult(policyName == "patientApp" && patientApp ? AuthorizationResult.Success() : AuthorizationResult.Failed());
    }

    internal class RequestAccessor : IHttpContextAccessor
    {
        public HttpContext HttpContext { get; set; }
    }

    public class SessionTests
    {
        /// <summary>
        /// Builds an authenticated Bearer principal; with no arguments the user holds no claims.
        /// </summary>
        private static IHttpContextAccessor Request(params Claim[] claims) =>
            new RequestAccessor { HttpContext = new DefaultHttpContext { User = new ClaimsPrincipal(new ClaimsIdentity(claims, "Bearer")) } };

        [Fact]
        public void UserSession_TakesTheClaimElseTheDefaultInsertUser()
        {
            var defaultUser = new DefaultInsertUser(900);

            // The m1_user_id claim wins; without it the DefaultInsertUser id 900 is used, and a
            // non-numeric claim raises InvalidCastException.
            Assert.Equal(15, new UserSession(defaultUser, Request(new Claim("m1_user_id", "15"))).GetUserId());
            Assert.Equal(900, new UserSession(defaultUser, Request()).GetUserId());
            Assert.Throws<InvalidCastException>(() => new UserSession(defaultUser, Request(new Claim("m1_user_id", "abc"))).GetUserId());
        }

        [Fact]
        public async Task AppUserSession_GivesTheAppUserOnlyToPatients()
        {
            var patient = new AppUserSession(Request(new Claim("m1_appuser_id", "33")), new PolicyAuthorizationService(true), NullLogger<AppUserSession>.Instance);
            var staff = new AppUserSession(Request(new Claim("m1_appuser_id", "33")), new PolicyAuthorizationService(false), NullLogger<AppUserSession>.Instance);
            var patientWithoutClaim = new AppUserSession(Request(), new PolicyAuthorizationService(true), NullLogger<AppUserSession>.Instance);

            // A patient gets the claim's 33, a non-patient gets null even with the claim, and a
            // patient lacking the claim raises MissingClaimException.
            Assert.Equal(33, await patient.TryGetAppUserIdAsync());
            Assert.Null(await staff.TryGetAppUserIdAsync());
            await Assert.ThrowsAsync<MissingClaimException>(() => patientWithoutClaim.TryGetAppUserIdAsync());
        }

        [Fact]
        public async Task AppUserSession_RejectsAnotherPatientsId()
        {
            var patient = new AppUserSession(Request(new Claim("m1_appuser_id", "33")), new PolicyAuthorizationService(true), NullLogger<AppUserSession>.Instance);
            var staff = new AppUserSession(Request(), new PolicyAuthorizationService(false), NullLogger<AppUserSession>.Instance);

            // A patient passes only for its own id, 33 but not 34, while a non-patient without an
            // app user claim passes for any id.
            Assert.True(await patient.IsAppUserIdValidAsync(33));
            Assert.False(await patient.IsAppUserIdValidAsync(34));
            Assert.True(await staff.IsAppUserIdValidAsync(34));
        }
    }
}
