/*
 * Handles a MediatR request that builds a teleconsultation claim for an app user's patient in a
 * waiting room and then commits it. The handler checks the caller, loads the app user's patient
 * link, the waiting room and the patient, then works out two financial entity ids. The first
 * starts as the patient's organization and the second as the particular financial entity from the
 * health plans service. A given teleconsultation tied to an appointment can replace both from that
 * appointment; otherwise the beneficiary-number setting may pick the health plan matched by the
 * app user identifier. The clinical procedure comes from the waiting room's first specialty link,
 * the claims service builds the claim, and the unit of work commits last.
 */
using SeldeZo.Domain.Apps.Repositories;
using SeldeZo.Domain.Patients.Repositories;
using FluentValidation;
using SeldeZo.Application.Services.Scheduling.Teleconsultation.Common;
using SeldeZo.CrossCutting.Settings;
using Settings = SeldeZo.CrossCutting.Settings.Settings;
using SeldeZo.Domain.Scheduling.Repositories;
using SeldeZo.Domain.Shared.Common;
using MediatR;
using Microsoft.Extensions.Logging;
using System.Linq;
using System.Threading;
using System.Threading.Tasks;
using SeldeZo.Domain.Scheduling.Teleconsultation.Repositories;
using SeldeZo.Domain.Scheduling.Appointment.Repositories;
using API.UnitOfWork;
using API.Services.Responses;
using SeldeZo.Domain.Scheduling.Teleconsultation.Models;
using SeldeZo.Domain.Shared.Common.Models;
using SeldeZo.Domain.Scheduling.Models;
using SeldeZo.Domain.Scheduling.Appointment.Models;

namespace SeldeZo.Application.Services.Billing.Claims.Command.Obsolete.SubmitTeleconsultationClaim
{
    public class SubmitTeleconsultationClaimCommandHandle : IRequestHandler<SubmitTeleconsultationClaimCommand, ServiceResponse<TeleconsultationClaim>>
    {
        private readonly IAppUserPatientsObsoleteRepository appUserPatientsRepository;
        private readonly ITeleconsultationWaitingRoomsRepository teleconsultationWaitingRoomsRepository;
        private readonly ITeleconsultationClaimsService teleconsultationClaimsService;
        private readonly ITeleconsultationsRepository teleconsultationsRepository;
        private readonly IPatientsRepository patientsRepository;
        private readonly IClinicalProceduresRepository clinicalProceduresRepository;
        private readonly IAppointmentsRepository appointmentsRepository;
        private readonly IIdentifiersService identifiersService;
        private readonly IUnitOfWork unitOfWork;
        private readonly ILogger<SubmitTeleconsultationClaimCommandHandle> logger;
        private readonly IRootApiSettings rootApiSettings;
        private readonly IHealthPlansService healthPlansService;
        private readonly ISchedulingSpecialtyClinicalProcedureLinksRepository schedulingSpecialtyClinicalProcedureLinksRepository;

        public SubmitTeleconsultationClaimCommandHandle(
            IAppUserPatientsObsoleteRepository appUserPatientsRepository, ITeleconsultationWaitingRoomsRepository teleconsultationWaitingRoomsRepository, 
            ITeleconsultationClaimsService teleconsultationClaimsService, ITeleconsultationsRepository teleconsultationsRepository, 
            IPatientsRepository patientsRepository, IClinicalProceduresRepository clinicalProceduresRepository, IAppointmentsRepository appointmentsRepository,
            IIdentifiersService identifiersService, IUnitOfWork unitOfWork, ILogger<SubmitTeleconsultationClaimCommandHandle> logger, IRootApiSettings rootApiSettings, 
            IHealthPlansService healthPlansService, ISchedulingSpecialtyClinicalProcedureLinksRepository schedulingSpecialtyClinicalProcedureLinksRepository)
        {
            this.appUserPatientsRepository = appUserPatientsRepository;
            this.teleconsultationWaitingRoomsRepository = teleconsultationWaitingRoomsRepository;
            this.teleconsultationClaimsService = teleconsultationClaimsService;
            this.teleconsultationsRepository = teleconsultationsRepository;
            this.patientsRepository = patientsRepository;
            this.clinicalProceduresRepository = clinicalProceduresRepository;
            this.appointmentsRepository = appointmentsRepository;
            this.identifiersService = identifiersService;
            this.unitOfWork = unitOfWork;
            this.logger = logger;
            this.rootApiSettings = rootApiSettings;
            this.healthPlansService = healthPlansService;
            this.schedulingSpecialtyClinicalProcedureLinksRepository = schedulingSpecialtyClinicalProcedureLinksRepository;
        }

        /// <summary>
        /// Returns an error response at the first failed check; the commit is reached only when
        /// every lookup succeeds and the claims service returns a non-null claim.
        /// </summary>
        public async Task<ServiceResponse<TeleconsultationClaim>> Handle(SubmitTeleconsultationClaimCommand request, CancellationToken cancellationToken)
        {
            // A null AuthenticatedAppUserId skips the ownership check entirely; when it is set, it
            // must equal AppUserId, so a caller of 7 asking for app user 9 gets
            // unauthorized_access.
            if (request.AuthenticatedAppUserId != null && request.AuthenticatedAppUserId != request.AppUserId) 
                return ServiceResponse<TeleconsultationClaim>.Error("Unauthorized access", new ServiceErrorDetail("unauthorized_access"));

            var appUserPatient = await this.appUserPatientsRepository.GetByAppUserIdAsync(request.AppUserId);
            if (appUserPatient == null)
                return ServiceResponse<TeleconsultationClaim>.Error($"AppUser {request.AppUserId} not found.", new ServiceErrorDetail("invalid_appuser"));

            var waitingRoom = await this.teleconsultationWaitingRoomsRepository.GetByIdAsync(request.WaitingRoomId);
            if (waitingRoom == null)
                return ServiceResponse<TeleconsultationClaim>.Error($"Waiting room {request.WaitingRoomId} not found.", new ServiceErrorDetail("invalid_waitingroom"));

            // financialEntityId defaults to the patient's organization and idFinancialEntity to
            // the particular financial entity; the branches below may replace either one.
            var patient = await this.patientsRepository.GetByIdAsync(appUserPatient.PatientId);
            var financialEntityId = patient.OrganizationId;
            var idFinancialEntityParticular = (await this.healthPlansService.GetParticularFinancialEntityAsync()).Id;
            var idFinancialEntity = idFinancialEntityParticular;

            Teleconsultation teleconsultation = null;
            // With no teleconsultation, only the beneficiary-number identifier type changes
            // idFinancialEntity: the health plan whose BeneficiaryNumber equals the app user's
            // Identifier supplies it, and First throws if no plan matches.
            if (request.TeleconsultationId == null)
            {
                if (this.rootApiSettings.ConstantIdentifiers.PatientIdType == Settings.IdentifierType.BENEFICIARY_NUMBER)
                    idFinancialEntity = patient.HealthPlans.First(x => x.BeneficiaryNumber == appUserPatient.AppUser.Identifier).FinancialEntityId;
            }
            else
            {
                teleconsultation = await teleconsultationsRepository.GetByIdAsync(request.TeleconsultationId.Value);
                if (teleconsultation == null) 
                    return ServiceResponse<TeleconsultationClaim>.Error($"Teleconsultation {request.TeleconsultationId} not found.", new ServiceErrorDetail("invalid_teleconsultation"));

                // A teleconsultation with no clinical part or no appointment id falls back to the
                // same beneficiary-number rule as the case with no teleconsultation.
                if(teleconsultation.ClinicalTeleconsultation == null || teleconsultation.ClinicalTeleconsultation.AppointmentId == null)
                {
                    if (this.rootApiSettings.ConstantIdentifiers.PatientIdType == Settings.IdentifierType.BENEFICIARY_NUMBER)
                        idFinancialEntity = patient.HealthPlans.First(x => x.BeneficiaryNumber == appUserPatient.AppUser.Identifier).FinancialEntityId;
                }                
                else
                {
                    // When an appointment exists, its organization replaces the patient's
                    // organization as financialEntityId.
                    var appointment = await this.appointmentsRepository.GetByIdAsync(teleconsultation.ClinicalTeleconsultation.AppointmentId.Value);
                    financialEntityId = appointment.Organization.Id;

                    // Only an appointment that carries a health plan key overrides
                    // idFinancialEntity. The key is turned into a patient health plan id, which
                    // must match one of the patient's plans or First throws; without the key the
                    // particular entity stays.
                    if (appointment.PkPatientHealthPlan != null)
                    {
                        int patientHealthPlanId = await this.identifiersService.GetPatientHealthPlanIdByPkAsync(appointment.PkPatientHealthPlan.Value);

                        idFinancialEntity = patient.HealthPlans.First(x => x.Id == patientHealthPlanId).FinancialEntityId;
                    }
                }                
            }

            // Only the waiting room's first specialty link is read. A missing link, specialty,
            // procedure link or procedure id just logs a warning and leaves clinicalProcedure
            // null, and the claim is still created.
            var specialtyLink = waitingRoom.TeleconsultationWaitingRoomSpecialtyLinks.FirstOrDefault();
            ClinicalProcedure clinicalProcedure = null;

            if (specialtyLink?.SpecialtyId == null)
            {
                this.logger.LogWarning("Couldn't submit claim to waiting room {TeleconsultationWaitingRoomId}: specialty configuration not found", request.WaitingRoomId);
            }
            else
            {
                var linkSpecialtyClinicalProcedure = await this.schedulingSpecialtyClinicalProcedureLinksRepository.GetBySpecialtyIdAsync(specialtyLink.SpecialtyId);

                if (linkSpecialtyClinicalProcedure == null || linkSpecialtyClinicalProcedure.TeleconsultationClinicalProcedureId == null)
                {
                    this.logger.LogWarning("Couldn't simulate claim to waiting room {TeleconsultationWaitingRoomId}: specialty/clinical procedure configuration not found", request.WaitingRoomId);
                }
                else
                {
                    clinicalProcedure = await this.clinicalProceduresRepository.GetByIdAsync(linkSpecialtyClinicalProcedure.TeleconsultationClinicalProcedureId.Value);
                }
            }
            
            // teleconsultation is null when the request named none, so the claims service gets
            // either the loaded teleconsultation or null, along with both financial entity ids.
            var claim = await this.teleconsultationClaimsService.CreateClaimAsync(appUserPatient.AppUser, financialEntityId, patient.Id, 
                idFinancialEntity, clinicalProcedure, waitingRoom, request.InsertUser, teleconsultation);

            // A null claim returns an error before the commit, so the unit of work is not
            // committed for a failed creation.
            if (claim == null)
                return ServiceResponse<TeleconsultationClaim>.Error("Create claim failed.");

            // The single commit comes after every lookup and the claim creation, so none of the
            // earlier error returns reach it.
            await this.unitOfWork.CommitAsync();

            return ServiceResponse<TeleconsultationClaim>.Success(claim);
        }
    }
}
