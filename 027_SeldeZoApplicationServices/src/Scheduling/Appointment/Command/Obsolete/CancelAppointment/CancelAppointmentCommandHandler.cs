/*
 * Cancels an appointment along one of two paths. When the patient cancels a teleconsultation
 * appointment, the linked teleconsultation is left through the obsolete teleconsultation service.
 * The unit of work is then committed, waiting times are recalculated and listeners are told that
 * the teleconsultation state changed. Every other cancellation goes through the legacy unschedule
 * call, whose result enum is mapped to error codes. For teleconsultation appointments, the
 * teleconsultation is then aborted and the same commit, waiting-time and notification steps
 * follow. A missing appointment ends with invalid_appointment before any leave reason is resolved.
 */
using System;
using System.Linq;
using System.Threading;
using System.Threading.Tasks;
using API.Services.Responses;
using API.UnitOfWork;
using MediatR;
using SeldeZo.Application.Services.Scheduling.Teleconsultation.Common.Obsolete;
using SeldeZo.Application.Services.Scheduling.Teleconsultation.Common.Enums;
using SeldeZo.Application.Services.Scheduling.Teleconsultation.Common.Enums.Obsolete;
using SeldeZo.Domain.Extensibility.SystemScheduler.Infrastructure;
using SeldeZo.Domain.Scheduling.Teleconsultation.Models.Enums;
using SeldeZo.Domain.Scheduling.Teleconsultation.Repositories;
using SeldeZo.Domain.Shared.Infrastructure;
using SeldeZo.Domain.Shared.Legacy.Infrastructure;
using SeldeZo.Domain.Shared.Legacy.Models.Enums;
using SeldeZo.Domain.Scheduling.Appointment.Models.Enums;
using SeldeZo.Domain.Scheduling.Appointment.Repositories;

namespace SeldeZo.Application.Services.Scheduling.Appointment.Command.Obsolete.CancelAppointment
{
    public class CancelAppointmentCommandHandler : IRequestHandler<CancelAppointmentCommand, ServiceResponse>
    {
        private readonly IUnitOfWork unitOfWork;
        private readonly IMotivesRepository motivesRepository;
        private readonly ITeleconsultationObsoleteService teleconsultationService;
        private readonly ILegacyService legacyService;
        private readonly IAppointmentsRepository appointmentsRepository;
        private readonly ITeleconsultationsRepository teleconsultationsRepository;
        private readonly ITeleconsultationWaitingTimesObsoleteService teleconsultationWaitingTimesService;
        private readonly IEventNotifierService eventNotifierService;

        public CancelAppointmentCommandHandler(
            IUnitOfWork unitOfWork,
            IMotivesRepository motivesRepository,
            ITeleconsultationObsoleteService teleconsultationService,
            ILegacyService legacyService,
            IAppointmentsRepository appointmentsRepository,
            ITeleconsultationsRepository teleconsultationsRepository,
            ITeleconsultationWaitingTimesObsoleteService teleconsultationWaitingTimesService,
            IEventNotifierService eventNotifierService)
        {
            this.unitOfWork = unitOfWork;
            this.motivesRepository = motivesRepository;
            this.teleconsultationService = teleconsultationService;
            this.legacyService = legacyService;
            this.appointmentsRepository = appointmentsRepository;
            this.teleconsultationsRepository = teleconsultationsRepository;
            this.teleconsultationWaitingTimesService = teleconsultationWaitingTimesService;
            this.eventNotifierService = eventNotifierService;
        }

        public async Task<ServiceResponse> Handle(CancelAppointmentCommand request, CancellationToken cancellationToken)
        {
            // Load appointment
            var appointment = await appointmentsRepository.GetByIdAsync(request.AppointmentId);

            // The requested id is echoed in the error detail so the caller can see which
            // appointment was missing.
            if (appointment == null)
            {
                return ServiceResponse.Error(new ServiceErrorDetail(
                    CancelAppointmentCommandErrorCode.invalid_appointment,
                    request.AppointmentId.ToString()));
            }

            // Load leave reason
            string leaveReason;
            // The reason text is resolved on both paths, but only the legacy unschedule call below
            // uses the string; the patient teleconsultation path passes the raw LeaveReasonId
            // instead.
            if (!request.LeaveReasonId.HasValue)
            {
                // Fixed default text, used when the request carries no leave reason id.
                leaveReason = "Desistência do utente";
            }
            else
            {
                // Looks up the motive in the LEAVE_TELECONSULTATION category by the given id,
                // whatever the appointment's contact type, and uses its Name as the reason text.
                var motive = await motivesRepository.GetAsync(MotiveCategory.LEAVE_TELECONSULTATION, request.LeaveReasonId.Value, null);
                leaveReason = motive.Name;
            }

            // Check if it's a teleconsultation
            if (request.AppointmentCancelledBy == AppointmentCancelledBy.PATIENT && appointment.ContactType == ContactType.TELECONSULTATION)
            {
                // Load teleconsultation id
                var teleconsultation = await teleconsultationsRepository.GetByAppointmentIdAsync(request.AppointmentId);
                // This point is reached only when the patient cancels a teleconsultation
                // appointment. A teleconsultation record must exist for the appointment; otherwise
                // invalid_teleconsultation is returned with the appointment id.
                if (teleconsultation == null)
                {
                    return ServiceResponse.Error("Invalid data", new ServiceErrorDetail(
                        CancelAppointmentCommandErrorCode.invalid_teleconsultation,
                        request.AppointmentId.ToString()));
                }

                // Leave teleconsultation
                var response = await teleconsultationService.LeaveTeleconsultation(teleconsultation, request.LeaveReasonId, request.InsertUser);
                // A failed leave returns the service's own message with
                // failed_aborting_teleconsultation, skipping the commit and the follow-up steps.
                if (response.HasError)
                {
                    return ServiceResponse.Error(response.Message, new ServiceErrorDetail(
                        CancelAppointmentCommandErrorCode.failed_aborting_teleconsultation));
                }
                // The commit comes before the waiting-time update and the notification, so those
                // follow-ups run only after the leave has been committed.
                await unitOfWork.CommitAsync();

                // Process the update of teleconsultation waiting times
                await teleconsultationWaitingTimesService.ProcessUpdateTeleconsultationWaitingTimes(teleconsultation.Id, false);

                // Notify listeners
                await eventNotifierService.NotifyTeleconsultationStateUpdatedAsync(teleconsultation.Id);
            }
            else
            {
                // The resolved reason text is passed here; the result is a CancelAppointmentResult
                // enum value, not a response object.
                var serviceResponse = await legacyService.UnscheduleAppointmentAsync(appointment.Id, leaveReason, request.InsertUser);

                // Each refusal maps to its own error code, while Success breaks out and continues.
                // A result value not listed here also falls through and is treated like Success.
                switch (serviceResponse)
                {
                    case CancelAppointmentResult.AppointmentPresenceStateDoestNotAllowCancellation:
                        return ServiceResponse.Error(new ServiceErrorDetail(
                            CancelAppointmentCommandErrorCode.appointment_presence_state_does_not_allow_cancellation));
                    case CancelAppointmentResult.AppointmentNursingPlanificationHasAlreadyBeenPerformed:
                        return ServiceResponse.Error(new ServiceErrorDetail(
                            CancelAppointmentCommandErrorCode.appointment_nursing_planification_has_already_been_performed));
                    case CancelAppointmentResult.AppointmentHasAlreadyBeenBilled:
                        return ServiceResponse.Error(new ServiceErrorDetail(
                            CancelAppointmentCommandErrorCode.appointment_has_already_been_billed));
                    case CancelAppointmentResult.UnknownError:
                        return ServiceResponse.Error(new ServiceErrorDetail(
                            CancelAppointmentCommandErrorCode.unknown_error));
                    case CancelAppointmentResult.CancelationMaximumTimeHasBeenExceeded:
                        return ServiceResponse.Error(new ServiceErrorDetail(
                            CancelAppointmentCommandErrorCode.reached_maximum_cancellation_time));
                    case CancelAppointmentResult.Success:
                        break;
                }

                // Teleconsultation appointments on this path, that is those not cancelled by the
                // patient, also need their teleconsultation aborted after the legacy unschedule.
                // Other contact types are finished at this point and return success without a
                // commit from this handler.
                if (appointment.ContactType == ContactType.TELECONSULTATION)
                {
                    // Abort teleconsultation
                    var result = await teleconsultationService.AbortTeleconsultation(request.AppointmentId, request.InsertUser, request.AppointmentCancelledBy);
                    // Returning here skips the commit below, although the legacy unschedule call
                    // above has already run by then.
                    if (result.HasError)
                    {
                        var responseCode = result.Errors.First().Code;
                        // The five known abort failures collapse into
                        // failed_aborting_teleconsultation. Codes are compared as
                        // AbortTeleconsultationObsoleteError member names, and any other code
                        // becomes unknown_error.
                        switch (responseCode)
                        {
                            case nameof(AbortTeleconsultationObsoleteError.TeleconsultationClaimsError):
                            case nameof(AbortTeleconsultationObsoleteError.TeleconsultationInvalidState):
                            case nameof(AbortTeleconsultationObsoleteError.TeleconsultationInvalidType):
                            case nameof(AbortTeleconsultationObsoleteError.TeleconsultationNotFound):
                            case nameof(AbortTeleconsultationObsoleteError.TeleconsultationPaymentsError):
                                return ServiceResponse.Error(new ServiceErrorDetail(
                                    CancelAppointmentCommandErrorCode.failed_aborting_teleconsultation));
                            default:
                                return ServiceResponse.Error(new ServiceErrorDetail(
                                    CancelAppointmentCommandErrorCode.unknown_error));
                        }
                    }
                    
                    // The commit happens only after a successful abort and before the follow-up
                    // steps that use the teleconsultation id.
                    await unitOfWork.CommitAsync();
                    
                    // The abort result's model is the id of the aborted teleconsultation, which
                    // feeds the waiting-time update and the notification.
                    var teleconsultationId = result.Model;
                    
                    // Process the update of teleconsultation waiting times
                    await teleconsultationWaitingTimesService.ProcessUpdateTeleconsultationWaitingTimes(teleconsultationId, false);

                    // Notify listeners
                    await eventNotifierService.NotifyTeleconsultationStateUpdatedAsync(teleconsultationId);
                }
            }

            // Reached by the non-teleconsultation legacy path and by both teleconsultation paths
            // once their follow-ups finish.
            return ServiceResponse.Success();
        }
    }
}
