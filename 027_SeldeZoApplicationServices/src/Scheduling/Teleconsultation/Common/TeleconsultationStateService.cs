/*
 * Cancels a teleconsultation and decides whether the cancellation is final or only drops the
 * current call attempt, returning the patient to the waiting room. The public method chooses a
 * path by teleconsultation type. Immediate consultations are cancelled on the remote service,
 * which is then asked for the patient's room status. Scheduled ones compare past cancelled-call
 * events with the waiting room's retry limit. The resulting flag drives the domain changes, which
 * are committed once through the unit of work, and then selects the communication sent to the
 * patient before state notifications go out.
 */
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using API.Services.Responses;
using API.UnitOfWork;
using SeldeZo.Application.Services.Scheduling.Common;
using SeldeZo.Application.Services.Scheduling.Teleconsultation.Common.Enums;
using SeldeZo.Domain.ClinicalEpisodes.Repositories;
using SeldeZo.Domain.Extensibility.SystemScheduler.Infrastructure;
using SeldeZo.Domain.Scheduling.Appointment.Repositories;
using SeldeZo.Domain.Scheduling.Repositories;
using SeldeZo.Domain.Scheduling.Teleconsultation.Infrastructure;
using SeldeZo.Domain.Scheduling.Teleconsultation.Models;
using SeldeZo.Domain.Scheduling.Teleconsultation.Models.Enums;
using SeldeZo.Domain.Scheduling.Teleconsultation.Repositories;
using SeldeZo.Domain.Scheduling.WaitingRoom.Models;
using SeldeZo.Domain.Scheduling.WaitingRoom.Repositories;
using SeldeZo.Domain.Shared.Infrastructure;
using Microsoft.Extensions.Logging;
using Encounter = SeldeZo.Domain.Scheduling.Models.Encounter;

namespace SeldeZo.Application.Services.Scheduling.Teleconsultation.Common
{
    /// <summary>
    /// Coordinates the repositories, remote service, and messaging services shown here. Domain
    /// objects are changed in memory or staged in repositories, and then persisted by a single
    /// commit.
    /// </summary>
    public class TeleconsultationStateService : ITeleconsultationStateService
    {
        private readonly IPatientMovementRepository patientMovementRepository;
        private readonly IEventNotifierService eventNotifierService;
        private readonly ITeleconsultationClaimsService teleconsultationClaimsService;
        private readonly IAppointmentsRepository appointmentsRepository;
        private readonly ITeleconsultationEventsService teleconsultationEventsService;
        private readonly ICommunicationsService communicationsService;
        private readonly ITeleconsultationWaitingTimeService teleconsultationWaitingTimesService;
        private readonly ITeleconsultationsEventsRepository teleconsultationsEventsRepository;
        private readonly ITeleconsultationWaitingRoomsRepository teleconsultationWaitingRoomsRepository;
        private readonly ILogger<TeleconsultationStateService> logger;
        private readonly ITeleconsultationRemoteService teleconsultationRemoteServices;
        private readonly IBillingClinicalProceduresRepository billingClinicalProceduresRepository;
        private readonly IWaitingRoomsService waitingRoomsService;
        private readonly IEncountersRepository encountersRepository;
        private readonly ITeleconsultationUploadFilesRepository teleconsultationUploadFilesRepository;
        /// <summary>
        /// The single commit point: changes staged by the private helpers and by the public method
        /// are saved together.
        /// </summary>
        private readonly IUnitOfWork unitOfWork;

        public TeleconsultationStateService(IPatientMovementRepository patientMovementRepository, IEventNotifierService eventNotifierService, ITeleconsultationClaimsService teleconsultationClaimsService, IAppointmentsRepository appointmentsRepository, ITeleconsultationEventsService teleconsultationEventsService, ICommunicationsService communicationsService, ITeleconsultationWaitingTimeService teleconsultationWaitingTimesService, ITeleconsultationsEventsRepository teleconsultationsEventsRepository, ITeleconsultationWaitingRoomsRepository teleconsultationWaitingRoomsRepository, ILogger<TeleconsultationStateService> logger, ITeleconsultationRemoteService teleconsultationRemoteServices, IBillingClinicalProceduresRepository billingClinicalProceduresRepository, IWaitingRoomsService waitingRoomsService, IEncountersRepository encountersRepository, ITeleconsultationUploadFilesRepository teleconsultationUploadFilesRepository, IUnitOfWork unitOfWork)
        {
            this.patientMovementRepository = patientMovementRepository;
            this.eventNotifierService = eventNotifierService;
            this.teleconsultationClaimsService = teleconsultationClaimsService;
            this.appointmentsRepository = appointmentsRepository;
            this.teleconsultationEventsService = teleconsultationEventsService;
            this.communicationsService = communicationsService;
            this.teleconsultationWaitingTimesService = teleconsultationWaitingTimesService;
            this.teleconsultationsEventsRepository = teleconsultationsEventsRepository;
            this.teleconsultationWaitingRoomsRepository = teleconsultationWaitingRoomsRepository;
            this.logger = logger;
            this.teleconsultationRemoteServices = teleconsultationRemoteServices;
            this.billingClinicalProceduresRepository = billingClinicalProceduresRepository;
            this.waitingRoomsService = waitingRoomsService;
            this.encountersRepository = encountersRepository;
            this.teleconsultationUploadFilesRepository = teleconsultationUploadFilesRepository;
            this.unitOfWork = unitOfWork;
        }

        /// <summary>
        /// Returns an error only when the immediate path fails. In that case it returns before any
        /// entity is changed or committed, so a remote failure leaves local state untouched.
        /// </summary>
        public async Task<ServiceResponseWithVoidOrError<CancelSOAPTeleconsultationErrorCode>> CancelSOAPTeleconsultationAsync(
            Domain.Scheduling.Teleconsultation.Models.Teleconsultation teleconsultation, Motive cancelReason, Domain.Patients.Models.Patient patient, long insertUser)
        {
            var waitingRoom = await teleconsultationWaitingRoomsRepository.GetByIdAsync(teleconsultation.WaitingRoomId);

            bool processCancel;

            // Immediate consultations depend on the remote service, while every other type uses
            // the local retry count.
            if (teleconsultation.Type == TeleconsultationType.FOR_NOW)
            {
                var serviceResponse = await CancelTeleconsultationForNowAsync(teleconsultation, waitingRoom);

                if (serviceResponse.HasError)
                {
                    return ServiceResponseWithVoidOrError<CancelSOAPTeleconsultationErrorCode>.Error(serviceResponse.Errors.ToArray());
                }

                processCancel = serviceResponse.Model;
            }
            else
            {
                // The scheduled helper's returns are all successes, so only its flag is read here.
                processCancel = (await CancelTeleconsultationScheduledAsync(teleconsultation, waitingRoom, insertUser, patient)).Model;
            }

            // A true flag means the cancellation is final. A false flag means only this call
            // attempt ended.
            if (processCancel)
            {
                teleconsultation.Cancel();
                teleconsultation.TeleconsultationPayment.Cancel();

                // A failed claim cancellation is only logged. It does not stop the
                // teleconsultation from being cancelled.
                if (!await teleconsultationClaimsService.CancelClaim(teleconsultation.TeleconsultationPayment.TeleconsultationClaim, insertUser))
                {
                    logger.LogWarning("Couldn't cancel claim {ClaimId}", teleconsultation.TeleconsultationPayment.TeleconsultationClaim.Id);
                }

                await teleconsultationWaitingTimesService.UpdateTransactionAsync(teleconsultation);
                // Uploaded files are deleted only on a final cancellation. A retry keeps them for
                // the next attempt.
                await teleconsultationUploadFilesRepository.DeleteFromTeleconsultationId(teleconsultation.Id);
            }
            else
            {
                // When the cancellation is not final, the teleconsultation goes back to the
                // waiting room so another call can be tried.
                teleconsultation.SetInWaitingRoom();
            }

            // The cancellation event is registered for both outcomes, before the commit, so it is
            // saved along with the state changes.
            teleconsultationEventsService.RegisterCancelTeleconsultationTransaction(
                teleconsultation,
                deviceId: null,
                motiveId: cancelReason.Id);

            // Communications and notifications run after the commit, so they always describe state
            // that has already been persisted.
            await unitOfWork.CommitAsync();

            if (processCancel)
            {
                // A final cancellation sends the cancellation message with the reason. Otherwise
                // only the dropped call is communicated.
                await communicationsService.CancelAsync(patient, teleconsultation, insertUser, cancelReason);
            }
            else
            {
                await communicationsService.CancelCallAsync(patient, teleconsultation, insertUser);
            }

            // Both notifications are sent whatever the outcome, so listeners can refresh the call
            // and the consultation state.
            await eventNotifierService.NotifyPatientAnsweredCallAsync(teleconsultation.Id, string.Empty);
            await eventNotifierService.NotifyTeleconsultationStateUpdatedAsync(teleconsultation.Id);
            logger.LogInformation("Cancelled SOAP teleconsultation {TeleconsultationId}", teleconsultation.Id);

            return ServiceResponseWithVoidOrError<CancelSOAPTeleconsultationErrorCode>.Success();
        }

        /// <summary>
        /// Returns whether the cancellation is final. Staged changes are left for the caller's
        /// commit, except for the explicit repository updates made here.
        /// </summary>
        private async Task<ServiceResponseWithSuccess<bool>> CancelTeleconsultationScheduledAsync(
            Domain.Scheduling.Teleconsultation.Models.Teleconsultation teleconsultation, TeleconsultationWaitingRoom waitingRoom, long insertUser, SeldeZo.Domain.Patients.Models.Patient patient)
        {
            // A teleconsultation still in SCHEDULED state has not reached a call, so it is
            // cancelled outright without counting retries.
            if (teleconsultation.State == TeleconsultationState.SCHEDULED)
            {
                return ServiceResponseWithSuccess<bool>.Success(true);
            }

            var teleconsultationCallEvents = await teleconsultationsEventsRepository.GetByTeleconsultationAndEventTypeAsync(
                teleconsultation.Id,
                TeleconsultationEventType.CANCEL_CALL);

            // The +1 counts the current attempt. For example, with MaxRetry 3 and one earlier
            // CANCEL_CALL event, 2 >= 3 is false, so it is a retry. With two earlier events, 3 >=
            // 3 is true, so it is final. A MaxRetry of 1 or less makes the first attempt final.
            bool processCancel = (teleconsultationCallEvents.Count + 1) >= waitingRoom.MaxRetry;

            SeldeZo.Domain.Scheduling.Appointment.Models.Appointment appointment = await appointmentsRepository.GetByIdAsync(
                teleconsultation.ClinicalTeleconsultation.AppointmentId.Value);

            if (!processCancel)
            {
                // On a retry the appointment returns to admission, so the patient can be called
                // again.
                appointment.SetAdmission();
            }
            else
            {
                // Records that the patient gave up. Add only stages the movement, and it is
                // persisted by the caller's commit.
                SeldeZo.Domain.Scheduling.WaitingRoom.Models.PatientMovement newMovement = new SeldeZo.Domain.Scheduling.WaitingRoom.Models.PatientMovement(
                    Domain.Scheduling.Appointment.Models.Enums.PatientPresenceState.GaveUp,
                    insertUser,
                    appointment,
                    patient);

                patientMovementRepository.Add(newMovement);

                // Only pending billing procedures are marked as withdrawn. Procedures in other
                // states are not fetched.
                List<Domain.ClinicalEpisodes.Models.BillingClinicalProcedure> billingClinicalProcedures =
                    await billingClinicalProceduresRepository.GetPendingByAppointmentPkAsync(appointment.Pk);

                foreach (var billingClinicalProcedure in billingClinicalProcedures)
                {
                    billingClinicalProcedure.SetWithdrawal();
                }

                // Removes the patient from the waiting room by appointment, so they are no longer
                // listed for calls.
                await waitingRoomsService.RemovePatientByAppointmentIdAsync(appointment.Id);

                var encounters = await encountersRepository.GetByAppointmentAsync(appointment.Id);

                // Every encounter of the appointment is marked missed and updated one at a time.
                foreach (var encounter in encounters)
                {
                    encounter.SetMissed();
                    await encountersRepository.UpdateAsync(encounter);
                }

                // The fixed text is stored as the give-up reason, and the appointment is then
                // updated explicitly.
                appointment.SetGaveUp("Atingido limite de tentativas de contacto.");
                await appointmentsRepository.UpdateAsync(appointment);
            }

            return ServiceResponseWithSuccess<bool>.Success(processCancel);
        }

        /// <summary>
        /// Returns true when the cancellation should be final. It returns an error when the remote
        /// cancel or the room lookup fails for any reason other than an invalid session.
        /// </summary>
        private async Task<ServiceResponseWithSuccessOrError<bool, CancelSOAPTeleconsultationErrorCode>> CancelTeleconsultationForNowAsync(
            Domain.Scheduling.Teleconsultation.Models.Teleconsultation teleconsultation, TeleconsultationWaitingRoom waitingRoom)
        {
            // The teleconsultation Code must be an integer string, because int.Parse throws
            // otherwise. The remote call is made before the room lookup, so the consultation is
            // cancelled remotely even if the lookup then fails.
            var serviceResponse = await teleconsultationRemoteServices.CancelConsultationAsync(int.Parse(teleconsultation.Code), "USER_DID_NOT_ANSWER");

            if (!serviceResponse)
            {
                return ServiceResponseWithSuccessOrError<bool, CancelSOAPTeleconsultationErrorCode>.Error(
                    new ServiceErrorDetail<CancelSOAPTeleconsultationErrorCode>(CancelSOAPTeleconsultationErrorCode.error_cancelling_teleconsultation));
            }

            // The waiting room Code must also parse as an integer. The lookup finds this user's
            // status in the remote room.
            var serverWaitingRoomResponse = await teleconsultationRemoteServices.GetRoomAppUserAsync(int.Parse(waitingRoom.Code), teleconsultation.AppUserId);

            // An invalid user session means the patient is no longer connected. This is treated as
            // a final cancellation rather than an error.
            if (serverWaitingRoomResponse.HasError && serverWaitingRoomResponse.Errors.Any(x => x.Code == GetRemoteWaitingRoomErrorCode.invalid_user_session))
            {
                return ServiceResponseWithSuccessOrError<bool, CancelSOAPTeleconsultationErrorCode>.Success(true);
            }
            // Any other lookup error is reported. The caller then returns it without changing
            // local state, although the remote cancel has already happened.
            if (serverWaitingRoomResponse.HasError)
            {
                return ServiceResponseWithSuccessOrError<bool, CancelSOAPTeleconsultationErrorCode>.Error(
                    new ServiceErrorDetail<CancelSOAPTeleconsultationErrorCode>(CancelSOAPTeleconsultationErrorCode.error_cancelling_teleconsultation));
            }
            else
            {
                // The cancellation is final only when the remote room reports the user as
                // SCHEDULED. Any other status keeps the patient waiting for a retry.
                return ServiceResponseWithSuccessOrError<bool, CancelSOAPTeleconsultationErrorCode>.Success(serverWaitingRoomResponse.Model
                                                                                                                                    .Status == TeleconsultationState.SCHEDULED);
            }
        }
    }
}
