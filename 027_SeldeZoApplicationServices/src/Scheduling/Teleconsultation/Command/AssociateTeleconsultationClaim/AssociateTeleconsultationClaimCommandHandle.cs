/*
 * Records a claim for a teleconsultation and returns it. The handler first checks the caller
 * against the request and the teleconsultation's owner, then loads the teleconsultation. It then
 * resolves which organization and financial entity the claim belongs to, builds the claim, marks
 * it final and commits the unit of work. Authorization and missing-teleconsultation failures come
 * back as error responses with error codes rather than exceptions.
 */
using System.Linq;
using System.Threading;
using System.Threading.Tasks;
using MediatR;
using API.Services.Responses;
using SeldeZo.Domain.Scheduling.Teleconsultation.Models;
using SeldeZo.Domain.Scheduling.Teleconsultation.Repositories;
using SeldeZo.Domain.Shared.Common;
using API.UnitOfWork;
using SeldeZo.Domain.Apps.Repositories;
using SeldeZo.Domain.Patients.Models;
using SeldeZo.Domain.Patients.Repositories;
using SeldeZo.Domain.Scheduling.Appointment.Repositories;

namespace SeldeZo.Application.Services.Scheduling.Teleconsultation.Command.AssociateTeleconsultationClaim
{
    public class AssociateTeleconsultationClaimCommandHandle : IRequestHandler<AssociateTeleconsultationClaimCommand,
        ServiceResponse<Domain.Scheduling.Teleconsultation.Models.TeleconsultationClaim>>
    {
        private readonly ITeleconsultationClaimsRepository teleconsultationClaimsRepository;
        private readonly ITeleconsultationsRepository teleconsultationsRepository;
        private readonly IAppointmentsRepository appointmentsRepository;
        private readonly IPatientsRepository patientsRepository;
        private readonly IIdentifiersService identifiersService;
        private readonly IUnitOfWork unitOfWork;
        private readonly IAppUsersRepository appUsersRepository;
        private readonly IHealthPlansService healthPlansService;

        public AssociateTeleconsultationClaimCommandHandle(
            ITeleconsultationClaimsRepository teleconsultationClaimsRepository,
            ITeleconsultationsRepository teleconsultationsRepository,
            IAppointmentsRepository appointmentsRepository,
            IPatientsRepository patientsRepository,
            IIdentifiersService identifiersService,
            IUnitOfWork unitOfWork,
            IAppUsersRepository appUsersRepository,
            IHealthPlansService healthPlansService)
        {
            this.teleconsultationClaimsRepository = teleconsultationClaimsRepository;
            this.teleconsultationsRepository = teleconsultationsRepository;
            this.appointmentsRepository = appointmentsRepository;
            this.patientsRepository = patientsRepository;
            this.identifiersService = identifiersService;
            this.unitOfWork = unitOfWork;
            this.appUsersRepository = appUsersRepository;
            this.healthPlansService = healthPlansService;
        }

        public async Task<ServiceResponse<Domain.Scheduling.Teleconsultation.Models.TeleconsultationClaim>>
            Handle(AssociateTeleconsultationClaimCommand request, CancellationToken cancellationToken)
        {
            // The check runs only when an authenticated user is present: the caller may act only
            // as itself. Example: authenticated 5 with AppUserId 6 is rejected; with no
            // authenticated id the check is skipped.
            if (request.AuthenticatedAppUserId.HasValue &&
                request.AuthenticatedAppUserId.Value != request.AppUserId)
                return ServiceResponse<Domain.Scheduling.Teleconsultation.Models.TeleconsultationClaim>
                    .Error("Unauthorized access", new ServiceErrorDetail(AssociateTeleconsultationClaimCommandErrorCode.unauthorized_access));

            // The lookup happens after the first identity check, so an unauthorized caller never
            // learns whether the teleconsultation exists.
            var teleconsultation = await teleconsultationsRepository.GetByIdAsync(request.TeleconsultationId);
            if (teleconsultation == null)
                return ServiceResponse<Domain.Scheduling.Teleconsultation.Models.TeleconsultationClaim>.Error(
                    $"Teleconsultation {request.TeleconsultationId} not found.",
                    new ServiceErrorDetail(AssociateTeleconsultationClaimCommandErrorCode.invalid_teleconsultation));

            // The requested user must also own the teleconsultation. Example: authenticated 5,
            // AppUserId 5, teleconsultation owner 7 gives unauthorized. Without an authenticated
            // user, neither this check nor the one above applies.
            if (request.AuthenticatedAppUserId.HasValue &&
                teleconsultation.AppUserId != request.AppUserId)
                return ServiceResponse<Domain.Scheduling.Teleconsultation.Models.TeleconsultationClaim>
                    .Error("Unauthorized access", new ServiceErrorDetail(AssociateTeleconsultationClaimCommandErrorCode.unauthorized_access));
            
            // The paying patient supplies the default organization and, below, the patient id and
            // health plans used on the claim.
            Patient patient = await patientsRepository.GetByIdAsync(teleconsultation.PaymentPatientId);

            var organizationId = patient.OrganizationId;
            // The particular financial entity is the default payer, kept unless an appointment
            // with a health plan says otherwise.
            var partilularFinancialEntity = await healthPlansService.GetParticularFinancialEntityAsync();
            var financialEntityId = partilularFinancialEntity.Id;
            // Only a clinical teleconsultation tied to an appointment can override the defaults;
            // otherwise the patient's organization and the particular entity stand.
            if (teleconsultation.ClinicalTeleconsultation?.AppointmentId != null)
            {
                var appointment =
                    await appointmentsRepository.GetByIdAsync(teleconsultation.ClinicalTeleconsultation
                        .AppointmentId.Value);

                // The appointment's organization replaces the patient's organization whenever an
                // appointment exists, even when it has no health plan.
                organizationId = appointment.Organization.Id;

                if (appointment.PkPatientHealthPlan != null)
                {
                    // The appointment stores the health plan by its key, so it is turned into an
                    // id before being matched against the patient's plans.
                    var patientHealthPlanId =
                        await identifiersService.GetPatientHealthPlanIdByPkAsync(appointment
                            .PkPatientHealthPlan.Value);

                    // The paying patient must hold a plan with that id, because First throws when
                    // none matches. Example: key 42 maps to id 9, and the claim takes plan 9's
                    // financial entity.
                    financialEntityId = patient.HealthPlans.First(x => x.Id == patientHealthPlanId).FinancialEntityId;
                }
            }

            // The claim is built for the teleconsultation's owner, loaded by id, not for whatever
            // user the request names.
            var appUser = await appUsersRepository.GetByIdAsync(teleconsultation.AppUserId);
            var teleconsultationClaim = new TeleconsultationClaim(appUser,
                teleconsultation.TeleconsultationWaitingRoom, request.ClaimId, request.EntityValue, request.PatientValue, request.ClinicalProcedureCode, string.Empty, teleconsultation, organizationId, financialEntityId, patient.Id, request.HasConditionatedValues);

            // The claim is added first, then marked final, and only the later commit saves the
            // work, so both steps happen before anything is persisted.
            teleconsultationClaimsRepository.Add(teleconsultationClaim);
            teleconsultationClaim.SetIsFinal();
            await unitOfWork.CommitAsync();

            // The success response returns the same claim instance that was just committed.
            return ServiceResponse<Domain.Scheduling.Teleconsultation.Models.TeleconsultationClaim>.Success(
                teleconsultationClaim);
        }
    }

    
}
