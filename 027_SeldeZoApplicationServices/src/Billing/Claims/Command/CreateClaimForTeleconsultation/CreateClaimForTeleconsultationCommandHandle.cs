/*
 * Handles the MediatR command that creates a billing claim for a scheduled teleconsultation. The
 * handler loads the teleconsultation, checks that it belongs to the requesting app user and is of
 * scheduled type, then follows its clinical teleconsultation to the appointment. The clinical
 * procedure comes from the specialty set-up of the appointment. The payer comes from the patient
 * health plan, or from the particular financial entity when there is none. The claim service
 * builds the claim, and a result is committed through the unit of work and returned only after the
 * claim service succeeds; every failure is logged and mapped to an error code.
 */
using API.Services.Responses;
using API.UnitOfWork;
using MediatR;
using SeldeZo.Application.Services.Billing.Claims.Common;
using SeldeZo.Application.Services.Billing.Claims.Common.Models;
using SeldeZo.Application.Services.Scheduling.Teleconsultation.Common;
using SeldeZo.Domain.Scheduling.Appointment.Repositories;
using SeldeZo.Domain.Scheduling.Teleconsultation.Models.Enums;
using SeldeZo.Domain.Scheduling.Teleconsultation.Repositories;
using SeldeZo.Domain.Shared.Common;
using Microsoft.Extensions.Logging;
using Microsoft.Extensions.Logging.Abstractions;
using SeldeZo.Domain.Scheduling.Teleconsultation.Models;
using System;
using System.Threading;
using System.Threading.Tasks;
using SeldeZo.Domain.Scheduling.Appointment.Models;
using Logging.Common;
using SeldeZo.Application.Services.Scheduling.Teleconsultation.Common.Models;

namespace SeldeZo.Application.Services.Billing.Claims.Command.CreateClaimForTeleconsultation
{
    using CreateClaim = SeldeZo.Application.Services.Billing.Claims.Common.Models.CreateClaim;

    public class CreateClaimForTeleconsultationCommandHandle : IRequestHandler<CreateClaimForTeleconsultationCommand, ServiceResponseWithSuccessOrError<TeleconsultationClaim, CreateClaimForTeleconsultationCommandErrorCode>>
    {
        private readonly ITeleconsultationsRepository teleconsultationsRepository;
        private readonly IUnitOfWork unitOfWork;
        private readonly ILogger<CreateClaimForTeleconsultationCommandHandle> logger;
        private readonly IAppointmentsRepository appointmentsRepository;
        private readonly ISpecialtyService specialtyService;
        private readonly IClaimsService claimsService;
        private readonly IIdentifiersService identifiersService;
        private readonly IHealthPlansService healthPlansService;

        public CreateClaimForTeleconsultationCommandHandle(ITeleconsultationsRepository teleconsultationsRepository,
            IUnitOfWork unitOfWork,
            ILogger<CreateClaimForTeleconsultationCommandHandle> logger,
            IAppointmentsRepository appointmentsRepository,
            ISpecialtyService specialtyService,
            IClaimsService claimsService,
            IIdentifiersService identifiersService,
            IHealthPlansService healthPlansService)
        {
            this.teleconsultationsRepository = teleconsultationsRepository;
            this.unitOfWork = unitOfWork;
            this.logger = logger;
            this.appointmentsRepository = appointmentsRepository;
            this.specialtyService = specialtyService;
            this.claimsService = claimsService;
            this.identifiersService = identifiersService;
            this.healthPlansService = healthPlansService;
        }

        /// <summary>
        /// The checks run in order and each returns early with an error. Nothing reaches the claim
        /// service or the commit unless the teleconsultation, its owner, its type and the specialty
        /// configuration all pass.
        /// </summary>
        public async Task<ServiceResponseWithSuccessOrError<TeleconsultationClaim, CreateClaimForTeleconsultationCommandErrorCode>> Handle(CreateClaimForTeleconsultationCommand request, CancellationToken cancellationToken)
        {
            var teleconsultation = await teleconsultationsRepository.GetByIdAsync(request.TeleconsultationId);

            // A missing teleconsultation is reported as invalid_teleconsultation with its id as
            // the detail, before any trace scope is opened.
            if (teleconsultation == null)
            {
                logger.LogWarning("Couldn't create claim for teleconsultation because teleconsultation {TeleconsultationId} doesn't exist", request.TeleconsultationId);
                return ServiceResponseWithSuccessOrError<TeleconsultationClaim, CreateClaimForTeleconsultationCommandErrorCode>.Error(new ServiceErrorDetail<CreateClaimForTeleconsultationCommandErrorCode>(CreateClaimForTeleconsultationCommandErrorCode.invalid_teleconsultation, request.TeleconsultationId.ToString()));
            }

            // Log entries inside this scope carry the teleconsultation id, so the warnings below
            // don't repeat it in their message text.
            using (logger.BeginTraceScope(M1TraceConstants.TeleconsultationId, request.TeleconsultationId))
            {
                // An owner mismatch reuses invalid_teleconsultation with the same id detail as the
                // missing case, so the caller gets the same error for both.
                if (teleconsultation.AppUserId != request.AppUserId)
                {
                    logger.LogWarning("Couldn't create claim for teleconsultation because app user {AppUserId} doesn't match the teleconsultation app user {TeleconsultationAppUserId}", request.AppUserId, teleconsultation.AppUserId);
                    return ServiceResponseWithSuccessOrError<TeleconsultationClaim, CreateClaimForTeleconsultationCommandErrorCode>.Error(new ServiceErrorDetail<CreateClaimForTeleconsultationCommandErrorCode>(CreateClaimForTeleconsultationCommandErrorCode.invalid_teleconsultation, request.TeleconsultationId.ToString()));
                }

                // Only SCHEDULED teleconsultations get a claim here; any other type returns
                // invalid_teleconsultation_type with no detail value.
                if (teleconsultation.Type != TeleconsultationType.SCHEDULED)
                {
                    logger.LogWarning("Couldn't create claim for teleconsultation because teleconsultation type is {TeleconsultationType}", teleconsultation.Type);
                    return ServiceResponseWithSuccessOrError<TeleconsultationClaim, CreateClaimForTeleconsultationCommandErrorCode>.Error(new ServiceErrorDetail<CreateClaimForTeleconsultationCommandErrorCode>(CreateClaimForTeleconsultationCommandErrorCode.invalid_teleconsultation_type));
                }

                // The appointment is reached through the appointment id on the clinical
                // teleconsultation of the teleconsultation.
                var appointment = await appointmentsRepository.GetByIdAsync(teleconsultation.ClinicalTeleconsultation.AppointmentId.Value);
                
                // The appointment and patient ids are added to the trace scope for all the
                // remaining steps, including the final success log.
                using (logger.BeginTraceScope(M1TraceConstants.AppointmentId, appointment.Id))
                using (logger.BeginTraceScope(M1TraceConstants.PatientId, appointment.PatientId))
                {
                    AppointmentAssociatedSpecialtyClinicalProcedures? appointmentAssociatedSpecialtyConfiguration = await specialtyService.GetByAppointmentIdAsync(appointment.Id);
                    // The null-conditional check covers both a missing configuration and one with
                    // no teleconsultation procedure. Either way the result is
                    // invalid_specialty_configuration.
                    if(appointmentAssociatedSpecialtyConfiguration?.TeleconsultationClinicalProcedureId == null)
                    {
                        logger.LogWarning("Couldn't create claim for teleconsultation because teleconsultation clinical procedure for appointment {AppointmentId} is not configured", appointment.Id);
                        return ServiceResponseWithSuccessOrError<TeleconsultationClaim, CreateClaimForTeleconsultationCommandErrorCode>.Error(new ServiceErrorDetail<CreateClaimForTeleconsultationCommandErrorCode>(CreateClaimForTeleconsultationCommandErrorCode.invalid_specialty_configuration));
                    }

                    // The payer is chosen by the patient health plan key. With no key, the
                    // particular financial entity's id is used. With a key of, say, 42, the
                    // identifiers service resolves the financial entity for patient health plan
                    // 42.
                    int financialEntityId = !appointment.PkPatientHealthPlan.HasValue
                            ? (await healthPlansService.GetParticularFinancialEntityAsync()).Id
                            : await identifiersService.GetFinancialEntityIdByPatientHealthPlanIdByPkAsync(appointment.PkPatientHealthPlan.Value);

                    // The claim is linked to the teleconsultation and its waiting room, and the
                    // billing organization id is passed as null. The appointment here only supplies the
                    // organization, the payer and the procedure set-up.
                    var createdClaim = await claimsService.CreateClaimTransactionAsync(new CreateClaim(
                        appUserId: request.AppUserId,
                        waitingRoomId: teleconsultation.WaitingRoomId,
                        teleconsultationId: teleconsultation.Id,
                        insertUser: request.InsertUser,
                        organizationId: appointment.Organization.Id,
                        clinicalProcedureId: appointmentAssociatedSpecialtyConfiguration.TeleconsultationClinicalProcedureId.Value,
                        billingOrganizationId: null,
                        financialEntityId));

                    // A claim service error is logged without its detail and returned as
                    // error_creating_claim. The commit below is then skipped.
                    if (createdClaim.HasError)
                    {
                        logger.LogWarning("Couldn't create claim for teleconsultation");
                        return ServiceResponseWithSuccessOrError<TeleconsultationClaim, CreateClaimForTeleconsultationCommandErrorCode>.Error(new ServiceErrorDetail<CreateClaimForTeleconsultationCommandErrorCode>(CreateClaimForTeleconsultationCommandErrorCode.error_creating_claim));
                    }

                    // This handler commits only here, after the claim service has succeeded, so
                    // none of the earlier error returns commits through the unit of work.
                    await unitOfWork.CommitAsync();

                    // The claim id scope wraps only the success log, so that entry carries the new
                    // claim id.
                    using (logger.BeginTraceScope(M1TraceConstants.ClaimId, createdClaim.Model.Id))
                    {
                        logger.LogInformation("Created claim {ClaimId} for teleconsultation {TeleconsultationId}", createdClaim.Model.Id, teleconsultation.Id);
                    }

                    // The created claim model is returned unchanged as the TeleconsultationClaim
                    // result.
                    return ServiceResponseWithSuccessOrError<TeleconsultationClaim, CreateClaimForTeleconsultationCommandErrorCode>.Success(createdClaim.Model);
                }
            }
        }
    }
}
