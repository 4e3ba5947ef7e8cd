/*
 * Checks startup wiring without a running host. Authorization is built into a bare
 * ServiceCollection, then checked against every policy named by controller attributes and against
 * hand-made principals. Hangfire registration is checked for its scheduler and job codes.
 * ValidateRequestBehavior is checked both ways: a failing rule becomes a typed error response
 * without calling the handler, and with no failures the handler's own response comes back.
 * NothingExists supplies an existence service that answers no to every question, so existence
 * rules fail.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using System.Security.Claims;
using System.Threading.Tasks;
using API.Configuration.Configuration;
using API.RecurringJobs;
using API.Services.Responses;
using Microsoft.AspNetCore.Authorization;
using Microsoft.AspNetCore.Mvc;
using Microsoft.Extensions.DependencyInjection;
using SeldeZo.API;
using SeldeZo.API.Helpers;
using SeldeZo.Application.Services.Inpatient.Nursing.Query.GetPatientsListByInpatientArea;
using SeldeZo.Application.Services.Patients.Query.GetPatient;
using SeldeZo.Domain.Shared.Common;
using SeldeZo.Infrastructure.Hangfire;
using Xunit;

namespace SeldeZo.API.Tests
{
    public class StartUpTests
    {
        /// <summary>
        /// Given to InjectAuthorizationServices. Scope claims in the tests below count only when
        /// their issuer equals its AbsoluteUri.
        /// </summary>
        private static readonly Uri Issuer = new Uri("http://127.0.0.1:5001/");

        [Fact]
        public async Task EveryPolicyTheControllersNameIsRegistered()
        {
            var services = new ServiceCollection().AddLogging();
            AuthenticationConfig.InjectAuthorizationServices(services, Issuer);
            var provider = services.BuildServiceProvider();
            var policyProvider = provider.GetRequiredService<IAuthorizationPolicyProvider>();

            // Gathers policy names from AuthorizeAttribute on every ControllerBase type and its
            // public methods, inherited attributes included. Attributes without a policy are
            // dropped, and Distinct checks each name once.
            var policies = typeof(Startup).Assembly.GetTypes()
                .Where(x => typeof(ControllerBase).IsAssignableFrom(x))
                .SelectMany(x => x.GetCustomAttributes<AuthorizeAttribute>(true)
                                  .Concat(x.GetMethods().SelectMany(m => m.GetCustomAttributes<AuthorizeAttribute>(true))))
                .Select(x => x.Policy)
                .Where(x => x != null)
                .Distinct()
                .ToList();

            // The lower bound stops the loop from passing on an empty list if the reflection query
            // finds nothing.
            Assert.True(policies.Count > 60);
            foreach (var policy in policies)
                Assert.True(await policyProvider.GetPolicyAsync(policy) != null, $"policy {policy} is not registered");
        }

        [Fact]
        public async Task ScopePoliciesNeedTheIssuersScopeAndAppUserPoliciesTheAppUser()
        {
            var services = new ServiceCollection().AddLogging();
            AuthenticationConfig.InjectAuthorizationServices(services, Issuer);
            var authorization = services.BuildServiceProvider().GetRequiredService<IAuthorizationService>();

            // A non-null authentication type makes the identity authenticated, so only the claims
            // decide each case.
            ClaimsPrincipal User(params Claim[] claims) => new ClaimsPrincipal(new ClaimsIdentity(claims, "Bearer"));

            // The fourth Claim argument is the issuer. A space-separated scope list holding
            // m1.wall from the configured issuer passes.
            Assert.True((await authorization.AuthorizeAsync(User(new Claim("scope", "m1 m1.wall", null, Issuer.AbsoluteUri)), "m1.wall")).Succeeded);
            // The same scope fails when it comes from a different issuer.
            Assert.False((await authorization.AuthorizeAsync(User(new Claim("scope", "m1.wall", null, "http://127.0.0.1:5999/")), "m1.wall")).Succeeded);
            // The configured issuer without the m1.wall entry fails.
            Assert.False((await authorization.AuthorizeAsync(User(new Claim("scope", "m1", null, Issuer.AbsoluteUri)), "m1.wall")).Succeeded);
            // An m1_appuser_id claim is enough for patientApp, while an m1_user_id claim alone
            // does not meet requiresAppUserAuthentication.
            Assert.True((await authorization.AuthorizeAsync(User(new Claim("m1_appuser_id", "7")), "patientApp")).Succeeded);
            Assert.False((await authorization.AuthorizeAsync(User(new Claim("m1_user_id", "7")), "requiresAppUserAuthentication")).Succeeded);
        }

        [Fact]
        public void HangfireJobsRegistersTheSchedulerAndTheFourteenJobs()
        {
            var services = new ServiceCollection();
            HangfireConfig.AddHangfireJobs(services, new[] { typeof(TeleconsultationCheckinAlertJob) });

            Assert.Contains(services, x => x.ServiceType == typeof(IHangfireJobScheduler) && x.ImplementationType == typeof(HangfireJobScheduler));
            // Each code is read from the implementation's JobAttribute, so a registered job
            // without that attribute would throw a NullReferenceException here.
            var codes = services.Where(x => x.ServiceType == typeof(IRecurrentJob))
                                .Select(x => x.ImplementationType.GetCustomAttribute<JobAttribute>().Code)
                                .ToList();
            // Distinct keeps a job registered twice from counting twice.
            Assert.Equal(14, codes.Distinct().Count());
            Assert.Contains("TeleconsultationWaitingRoomAdmissionJob", codes);
        }

        [Fact]
        public async Task AFailedRuleReturnsTheRequestsOwnErrorWithItsCode()
        {
            // With nothing existing, the area check fails for area 12.
            var validator = new GetPatientsListByInpatientAreaQueryValidator(NothingExists.Create());
            var behavior = new ValidateRequestBehavior<GetPatientsListByInpatientAreaQuery, ServiceResponseWithSuccessOrError<List<HospitalizedPatient>, GetPatientsListByInpatientAreaQueryErrorCode>>(new[] { validator });

            // The next delegate throws, so the test fails if the behavior reaches the handler
            // after a failed rule.
            var response = await behavior.Handle(new GetPatientsListByInpatientAreaQuery(12, 1), default, () => throw new InvalidOperationException("the handler must not run"));

            Assert.True(response.HasError);
            var error = Assert.Single(response.Errors);
            // The error keeps the request's own enum code, not a generic one.
            Assert.Equal(GetPatientsListByInpatientAreaQueryErrorCode.invalid_area, error.Code);
            // The rejected value is reported as text, so area 12 appears as "12".
            Assert.Equal(new[] { "12" }, error.InvalidValues);
        }

        [Fact]
        public async Task AFailedRuleOfAPlainResponseKeepsTheCodeText()
        {
            // For a plain ServiceResponse the code comes back as the text of the rule's code.
            var behavior = new ValidateRequestBehavior<GetPatientQuery, ServiceResponse<SeldeZo.Domain.Patients.Models.Patient>>(new[] { new GetPatientQueryValidator(NothingExists.Create()) });

            var response = await behavior.Handle(new GetPatientQuery(5, 1), default, () => throw new InvalidOperationException("the handler must not run"));

            Assert.True(response.HasError);
            Assert.Equal("invalid_patient", Assert.Single(response.Errors).Code);
        }

        [Fact]
        public async Task ARequestWithoutFailuresGoesToItsHandler()
        {
            // An empty validator array leaves no rule to fail.
            var behavior = new ValidateRequestBehavior<GetPatientQuery, ServiceResponse<SeldeZo.Domain.Patients.Models.Patient>>(new FluentValidation.IValidator<GetPatientQuery>[0]);
            var handled = ServiceResponse<SeldeZo.Domain.Patients.Models.Patient>.Success(null);

            // Assert.Same proves the behavior returns the handler's response object itself, not a
            // rebuilt copy.
            Assert.Same(handled, await behavior.Handle(new GetPatientQuery(5, 1), default, () => Task.FromResult(handled)));
        }

        /// <summary>
        /// An existence service for which no record exists.
        /// </summary>
        public class NothingExists : DispatchProxy
        {
            /// <summary>
            /// DispatchProxy.Create builds an object that implements the interface and routes every
            /// call to Invoke.
            /// </summary>
            public static IValidationOfExistenceService Create() => Create<IValidationOfExistenceService, NothingExists>();

            /// <summary>
            /// Methods returning Task&lt;bool&gt; answer false. Any other return type throws
            /// NotSupportedException naming the method, so a validator that calls one fails loudly.
            /// </summary>
            protected override object Invoke(MethodInfo targetMethod, object[] args) =>
                targetMethod.ReturnType == typeof(Task<bool>) ? Task.FromResult(false) : throw new NotSupportedException(targetMethod.Name);
        }
    }
}
