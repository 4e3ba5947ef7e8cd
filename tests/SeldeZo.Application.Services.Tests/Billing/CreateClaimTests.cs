/*
 * Sends CreateClaimCommand instances through a ProgramServices instance and checks the returned
 * model, the error codes and the calls each fake recorded. The constructor pairs app user 11 with
 * patient 40 in organization 2 and makes five existence checks answer true. It also makes the
 * claims provider build its claim from the app user, organization, patient and payer it receives,
 * so the response shows what the handler passed on. xUnit creates a fresh instance for each test,
 * so a test's extra answers never leak into another test.
 */
using System.Threading.Tasks;
using API.UnitOfWork;
using SeldeZo.Application.Services.Billing.Claims.Command.CreateClaim;
using SeldeZo.Application.Services.Scheduling.Teleconsultation.Common;
using SeldeZo.Domain.Apps.Models;
using SeldeZo.Domain.Apps.Models.Enums;
using SeldeZo.Domain.Apps.Repositories;
using SeldeZo.Domain.Scheduling.Repositories;
using SeldeZo.Domain.Scheduling.Teleconsultation.Models;
using SeldeZo.Domain.Scheduling.Teleconsultation.Repositories;
using SeldeZo.Domain.Shared.Common;
using SeldeZo.Application.Services.Tests.Support;
using Xunit;

namespace SeldeZo.Application.Services.Tests.Billing
{
    /// <summary>
    /// CreateClaimCommand through its handler and the claims service; the claim provider
    /// (ITeleconsultationClaimsService) answers with a claim for the payer it is given.
    /// </summary>
    public class CreateClaimTests
    {
        /// <summary>
        /// The pairing fake matches only this app user and organization, so the last test uses
        /// OrganizationId + 1 (3) to fall outside it.
        /// </summary>
        private const int AppUserId = 11, OrganizationId = 2, PatientId = 40;

        /// <summary>
        /// Tests call program.Fake&lt;T&gt;() again after Send to read recorded calls, so they rely
        /// on it returning the same fake for an interface every time.
        /// </summary>
        private readonly ProgramServices program = new ProgramServices();

        public CreateClaimTests()
        {
            var appUser = AppUser.Create(AppUserIdentifierType.PATIENT_BENEFICIARY_NUMBER, "123456789");
            // Returns a pairing only for the pair (11, 2) and null for any other pair; the handler
            // turns that null into invalid_app_user.
            program.Fake<IAppUserPatientsRepository>().On(nameof(IAppUserPatientsRepository.GetByAppUserIdAsync),
                args => (int)args[0] == AppUserId && (int)args[1] == OrganizationId ? AppUserPatient.Create(appUser, PatientId, OrganizationId) : null);
            // Every listed check answers true whatever its arguments, so each failure these tests
            // expect comes from pairing, health plan or permission rather than from existence.
            foreach (var check in new[] { "OrganizationExistsAsync", "FinancialEntityExistsAsync", "ClinicalProcedureExistsAsync", "TeleconsultationWaitingRoomExistsAsync", "TeleconsultationExistsAsync" })
            {
                program.Fake<IValidationOfExistenceService>().On(check, _ => true);
            }
            // organization, patient and payer of the claim as the provider got them
            program.Fake<ITeleconsultationClaimsService>().On(nameof(ITeleconsultationClaimsService.CreateClaimAsync), args => new TeleconsultationClaim(
                (AppUser)args[0], null, "C-1", 10m, 5m, null, "Provider", null, (int)args[1], (int)args[3], (int)args[2]));
            // The following fakes get no answers here, so the handler can be built with them; the
            // tests that depend on them add answers of their own.
            program.Fake<IUserPermissionService>();
            program.Fake<IIdentifiersService>();
            program.Fake<IHealthPlansService>();
            program.Fake<IUnitOfWork>();
            program.Fake<ITeleconsultationWaitingRoomsRepository>();
            program.Fake<ITeleconsultationsRepository>();
            program.Fake<IClinicalProceduresRepository>();
        }

        [Fact]
        public async Task Claim_is_billed_to_the_financial_entity_of_the_patient_health_plan_and_committed()
        {
            // Health plan 77 maps to financial entity 905, and any other id maps to 0.
            program.Fake<IIdentifiersService>().On(nameof(IIdentifiersService.GetFinancialEntityIdByPatientHealthPlanIdByIdAsync), args => (int)args[0] == 77 ? 905 : 0);

            // Uses the paired app user and organization with patient health plan 77, which the
            // line above resolves to 905.
            var response = await program.Send(new CreateClaimCommand(AppUserId, null, null, 3, OrganizationId, 77, null, null));

            Assert.False(response.HasError);
            Assert.Equal(905, response.Model.FinancialEntityId);
            Assert.Equal(PatientId, response.Model.PatientId);
            Assert.Equal(OrganizationId, response.Model.OrganizationId);
            // Exactly one commit, so the claim is saved in a single unit of work.
            Assert.Single(program.Fake<IUnitOfWork>().CallsTo(nameof(IUnitOfWork.CommitAsync)));
        }

        [Fact]
        public async Task Unknown_patient_health_plan_is_invalid_health_plan()
        {
            // Plan 78 gets no answer from IIdentifiersService in this test, and the claims
            // provider is never reached.
            var response = await program.Send(new CreateClaimCommand(AppUserId, null, null, 3, OrganizationId, 78, null, null));

            Assert.Equal(CreateClaimCommandErrorCode.invalid_health_plan, Assert.Single(response.Errors).Code);
            Assert.Empty(program.Fake<ITeleconsultationClaimsService>().CallsTo(nameof(ITeleconsultationClaimsService.CreateClaimAsync)));
        }

        [Fact]
        public async Task Billing_organization_without_permission_is_refused_and_nothing_is_committed()
        {
            // Passes billing organization 8 and payer 905 with no health plan, and adds no
            // permission answer, so the billing check fails.
            var response = await program.Send(new CreateClaimCommand(AppUserId, null, null, 3, OrganizationId, null, null, 8, 905));

            // the service's code reaches the command by name, though the two enums number it differently
            Assert.Equal(CreateClaimCommandErrorCode.invalid_billing_organization, Assert.Single(response.Errors).Code);
            // The refusal happens before anything is committed.
            Assert.Empty(program.Fake<IUnitOfWork>().CallsTo(nameof(IUnitOfWork.CommitAsync)));
        }

        [Fact]
        public async Task Billing_organization_is_used_when_the_user_has_billing_access()
        {
            // Grants billing access only when the second argument is organization 8.
            program.Fake<IUserPermissionService>().On(nameof(IUserPermissionService.UserHasAccessToOrganizationBillingAsync), args => (int)args[1] == 8);

            var response = await program.Send(new CreateClaimCommand(AppUserId, null, null, 3, OrganizationId, null, null, 8, 905));

            // The provider echoes its organization argument, so 8 here shows the billing
            // organization replaced organization 2.
            Assert.Equal(8, response.Model.OrganizationId);
        }

        [Fact]
        public async Task App_user_not_paired_with_a_patient_of_the_organization_is_invalid_app_user()
        {
            // Organization 3 has no pairing for app user 11, so GetByAppUserIdAsync returns null.
            var response = await program.Send(new CreateClaimCommand(AppUserId, null, null, 3, OrganizationId + 1, null, null, null, 905));

            Assert.Equal(CreateClaimCommandErrorCode.invalid_app_user, Assert.Single(response.Errors).Code);
        }
    }
}
