/*
 * Cancels a teleconsultation or, when cancelling is not yet warranted, puts it back in its waiting
 * room for another call attempt. Handle loads the teleconsultation, the paying patient, the cancel
 * motive and the waiting room, then sets a processCancel flag. For FOR_NOW teleconsultations the
 * flag comes from the remote waiting room's view of the user. Otherwise it comes from the local
 * state and the count of earlier cancel events measured against the room's MaxRetry. The flag
 * chooses between a full cancel (payment, claim, waiting times, uploaded files, patient
 * communication) and a requeue, after which changes are committed, the cancel event is recorded
 * and notifications are sent.
 */
using API.Services.Responses;
using API.UnitOfWork;
using SeldeZo.Application.Services.Scheduling.Common;
using SeldeZo.Application.Services.Scheduling.Teleconsultation.Common;
using SeldeZo.Application.Services.Scheduling.Teleconsultation.Common.Obsolete;
using SeldeZo.Domain.ClinicalEpisodes.Models;
using SeldeZo.Domain.ClinicalEpisodes.Repositories;
using SeldeZo.Domain.Extensibility.SystemScheduler.Infrastructure;
using SeldeZo.Domain.Patients.Models;
using SeldeZo.Domain.Patients.Repositories;
using SeldeZo.Domain.Scheduling.Appointment.Models.Enums;
using SeldeZo.Domain.Scheduling.Appointment.Repositories;
using SeldeZo.Domain.Scheduling.Models;
using SeldeZo.Domain.Scheduling.Repositories;
using SeldeZo.Domain.Scheduling.Teleconsultation.Infrastructure;
using SeldeZo.Domain.Scheduling.Teleconsultation.Models;
using SeldeZo.Domain.Scheduling.Teleconsultation.Models.Enums;
using SeldeZo.Domain.Scheduling.Teleconsultation.Repositories;
using SeldeZo.Domain.Scheduling.WaitingRoom.Models;
using SeldeZo.Domain.Scheduling.WaitingRoom.Repositories;
using SeldeZo.Domain.Shared.Infrastructure;
using MediatR;
using Microsoft.Extensions.Logging;
using System;
using System.Linq;
using System.Threading;
using System.Threading.Tasks;
using SeldeZo.Domain.Apps.Repositories;

namespace SeldeZo.Application.Services.Scheduling.Teleconsultation.Command.Obsolete.CancelTeleconsultation
{
    /// <summary>
    /// MediatR handler for CancelTeleconsultationCommand. Every collaborator arrives through the
    /// constructor and is held in a readonly field, so the handler keeps no state of its own
    /// between requests.
    /// </summary>
    public class CancelTeleconsultationCommandHandler : IRequestHandler<CancelTeleconsultationCommand, ServiceResponse>
    {
        private readonly ITeleconsultationsRepository teleconsultationsRepository;
        private readonly IUnitOfWork unitOfWork;
        private readonly ILogger<CancelTeleconsultationCommandHandler> logger;
        private readonly ITeleconsultationRemoteService teleconsultationRemoteServices;
        private readonly ITeleconsultationEventsObsoleteService teleconsultationEventsService;
        private readonly ITeleconsultationWaitingRoomsRepository teleconsultationWaitingRoomsRepository;
        private readonly IMotivesRepository motivesRepository;
        private readonly ITeleconsultationsEventsRepository teleconsultationsEventsRepository;
        private readonly IAppointmentsRepository appointmentsRepository;
        private readonly IBillingClinicalProceduresRepository billingClinicalProceduresRepository;
        private readonly IWaitingRoomsService waitingRoomsService;
        private readonly IEncountersRepository encountersRepository;
        private readonly IPatientsRepository patientsRepository;
        private readonly IPatientMovementRepository patientMovementRepository;
        private readonly ITeleconsultationWaitingTimesObsoleteService teleconsultationWaitingTimesService;
        private readonly ITeleconsultationClaimsService teleconsultationClaimsService;
        private readonly ICommunicationsService communicationsService;
        private readonly IAppUsersRepository appUsersRepository;
        private readonly IEventNotifierService eventNotifierService;
        private readonly ITeleconsultationUploadFilesRepository teleconsultationUploadFilesRepository;


        public CancelTeleconsultationCommandHandler(
            ITeleconsultationsRepository teleconsultationsRepository,
            IUnitOfWork unitOfWork,
            ILogger<CancelTeleconsultationCommandHandler> logger,
            ITeleconsultationRemoteService teleconsultationRemoteServices,
            ITeleconsultationEventsObsoleteService teleconsultationEventsService,
            ITeleconsultationWaitingRoomsRepository teleconsultationWaitingRoomsRepository,
            IMotivesRepository motivesRepository,
            ITeleconsultationsEventsRepository teleconsultationsEventsRepository,
            IAppointmentsRepository appointmentsRepository,
            IBillingClinicalProceduresRepository billingClinicalProceduresRepository,
            IWaitingRoomsService waitingRoomsService,
            IEncountersRepository encountersRepository,
            IPatientsRepository patientsRepository,
            IPatientMovementRepository patientMovementRepository,
            ITeleconsultationWaitingTimesObsoleteService teleconsultationWaitingTimesService,
            ITeleconsultationClaimsService teleconsultationClaimsService,
            ITeleconsultationUploadFilesRepository teleconsultationUploadFilesRepository,
            IEventNotifierService eventNotifierService,
            ICommunicationsService communicationsService,
            IAppUsersRepository appUsersRepository)

        {
            this.teleconsultationsRepository = teleconsultationsRepository;
            this.unitOfWork = unitOfWork;
            this.logger = logger;
            this.teleconsultationRemoteServices = teleconsultationRemoteServices;
            this.teleconsultationEventsService = teleconsultationEventsService;
            this.teleconsultationWaitingRoomsRepository = teleconsultationWaitingRoomsRepository;
            this.motivesRepository = motivesRepository;
            this.appointmentsRepository = appointmentsRepository;
            this.billingClinicalProceduresRepository = billingClinicalProceduresRepository;
            this.waitingRoomsService = waitingRoomsService;
            this.encountersRepository = encountersRepository;
            this.patientsRepository = patientsRepository;
            this.patientMovementRepository = patientMovementRepository;
            this.teleconsultationWaitingTimesService = teleconsultationWaitingTimesService;
            this.teleconsultationClaimsService = teleconsultationClaimsService;
            this.communicationsService = communicationsService;
            this.appUsersRepository = appUsersRepository;
            this.eventNotifierService = eventNotifierService;
            this.teleconsultationUploadFilesRepository = teleconsultationUploadFilesRepository;
            this.eventNotifierService = eventNotifierService;
            this.teleconsultationsEventsRepository = teleconsultationsEventsRepository;
        }

        /// <summary>
        /// Returns an error response at the first failed lookup or remote check, before anything is
        /// committed; Success is returned only after both commits and the final notification.
        /// </summary>
        public async Task<ServiceResponse> Handle(CancelTeleconsultationCommand request, CancellationToken cancellationToken)
        {
            // A missing teleconsultation stops the handler here, before any other repository or
            // remote call is made.
            var teleconsultation = await teleconsultationsRepository.GetByIdAsync(request.TeleconsultationId);

            if (teleconsultation == null)
            {
                return ServiceResponse.Error($"Teleconsultation {request.TeleconsultationId} not found");
            }

            var appUser = await appUsersRepository.GetByIdAsync(teleconsultation.AppUserId);

            // The paying patient is reused later for the patient movement record and for both the
            // cancel and cancel-call communications.
            var patient = await patientsRepository.GetByIdAsync(teleconsultation.PaymentPatientId);

            // The request's reason is first tried as a motive id in the cancel category; if
            // nothing matches, its text form is tried as a motive code. For example, reason 7 is
            // looked up as id 7, then as code "7".
            var cancelReason = await motivesRepository.GetAsync(MotiveCategory.CANCEL_TELECONSULTATION, 
                    request.CancelReasonId, null) 
                ?? await motivesRepository.GetAsync(MotiveCategory.CANCEL_TELECONSULTATION, null, request.CancelReasonId.ToString());

            if (cancelReason == null)
            {
                return ServiceResponse.Error($"Cancel Reason {request.CancelReasonId} not found");
            }

            // The waiting room supplies the Code used for the remote room lookup and the MaxRetry
            // used to decide when repeated failed calls turn into a cancel.
            var waitingRoom = await teleconsultationWaitingRoomsRepository.GetByIdAsync(teleconsultation.WaitingRoomId);


            // Every branch below either assigns this flag or returns, so it is always set when the
            // flag is checked after the branches.
            bool processCancel;

            // FOR_NOW teleconsultations are tied to a remote service, so the remote side must be
            // cancelled and queried before deciding locally.
            if (teleconsultation.Type == TeleconsultationType.FOR_NOW)
            {
                // The teleconsultation's Code must be an integer because it is used as the remote
                // teleconsultation id.
                var success = int.TryParse(teleconsultation.Code, out var remoteTeleconsultationId);

                if (!success)
                {
                    logger.LogWarning("Unable to parse teleconsultation with code {code}", teleconsultation.Code);

                    return ServiceResponse.Error($"Unable to cancel teleconsultation");
                }

                // The remote cancel happens before the waiting room code is parsed and the room is
                // queried. An error returned after this point therefore follows a remote cancel
                // that already succeeded, with no local change saved.
                var response = await teleconsultationRemoteServices.CancelConsultationAsync(remoteTeleconsultationId, "USER_DID_NOT_ANSWER");

                if (!response)
                {
                    return ServiceResponse.Error($"Unable to cancel teleconsultation on remote waiting room");
                }

                // The waiting room's Code must also parse as an integer to serve as the remote
                // room id.
                var successParse = int.TryParse(waitingRoom.Code, out var remoteWaitingRoomId);

                if (!successParse)
                {
                    logger.LogWarning("Unable to parse waiting room with code {code}", waitingRoom.Code);

                    return ServiceResponse.Error($"Invalid waiting room code");
                }

                var waitingRoomAppUserModelResponse =
                    await teleconsultationRemoteServices.GetRoomAppUserAsync(remoteWaitingRoomId,
                        teleconsultation.AppUserId);

                // A remote error is tolerated only when one of its errors is invalid_user_session,
                // meaning the user has no session in the room; that case is treated as a full
                // cancel, and any other error is returned as is.
                if (waitingRoomAppUserModelResponse.HasError)
                {
                    var hasNotFoundAppUserError =
                        waitingRoomAppUserModelResponse.Errors.Any(x =>
                            x.Code == GetRemoteWaitingRoomErrorCode.invalid_user_session);

                    if (hasNotFoundAppUserError)
                    {
                        processCancel = true;
                    }
                    else
                    {
                        return ServiceResponse.Error(waitingRoomAppUserModelResponse.Message);
                    }
                }
                else
                {
                    // When the remote lookup succeeds, the teleconsultation is cancelled only if
                    // the user's remote status is still SCHEDULED; any other status leads to a
                    // requeue instead.
                    processCancel = waitingRoomAppUserModelResponse.Model.Status == TeleconsultationState.SCHEDULED;
                }
            }
            else
            {
                // A teleconsultation that is still SCHEDULED locally is cancelled outright,
                // without counting retries.
                if (teleconsultation.State == TeleconsultationState.SCHEDULED)
                {
                    processCancel = true;
                }
                else
                {
                    // Earlier cancel events for this teleconsultation count as failed call
                    // attempts. The current attempt is added to that count before comparing it
                    // with MaxRetry. With MaxRetry 3, two earlier events give 2 + 1 = 3 >= 3, so
                    // it cancels; one earlier event gives 2 < 3, so it requeues.
                    var retryTeleconsultationEvents = await teleconsultationsEventsRepository.GetByTeleconsultationAndEventTypeAsync(
                        teleconsultation.Id,
                        TeleconsultationEventType.CANCEL_TELECONSULTATION);
                
                    //Add one to current teleconsultation state
                    processCancel = (retryTeleconsultationEvents.Count + 1) >= waitingRoom.MaxRetry;
                    
                    // This branch requires a clinical teleconsultation with an appointment id;
                    // .Value throws InvalidOperationException when that id is null.
                    var appointment = await appointmentsRepository.GetByIdAsync(teleconsultation.ClinicalTeleconsultation.AppointmentId.Value);
                        
                    if (!processCancel)
                    {
                        // Below the retry limit the appointment goes back to admission, which
                        // matches the teleconsultation being put back in the waiting room further
                        // down.
                        appointment.SetAdmission();
                    }
                    else
                    {
                        // At the retry limit, a Cancelled presence movement is recorded for the
                        // patient and attributed to the requesting user.
                        var patientMovement = new PatientMovement(PatientPresenceState.Cancelled, request.InsertUser, appointment, patient);
                        patientMovementRepository.Add(patientMovement);
                        
                        // Only pending billing procedures for the appointment are withdrawn;
                        // procedures that are not pending are not touched.
                        var billingClinicalProcedures = await billingClinicalProceduresRepository.GetPendingByAppointmentPkAsync(appointment.Pk);

                        foreach (var item in billingClinicalProcedures)
                        {
                            item.SetWithdrawal();
                        }

                        // The patient is taken out of the general waiting room by appointment id
                        // so they are no longer listed as waiting.
                        await waitingRoomsService.RemovePatientByAppointmentIdAsync(appointment.Id);

                        var encounters = await encountersRepository.GetByAppointmentAsync(appointment.Id);

                        // Every encounter on the appointment is marked missed and updated one at a
                        // time; an empty list leaves encounters untouched.
                        foreach (var encounter in encounters)
                        {
                            encounter.SetMissed();

                            await encountersRepository.UpdateAsync(encounter);
                        }

                        // The appointment is closed as given up, with a fixed message saying the
                        // limit of contact attempts was reached, and then updated.
                        appointment.SetGaveUp("Atingido limite de tentativas de contacto.");

                        await appointmentsRepository.UpdateAsync(appointment);
                    }
                }
            }
                        
            // The full cancel path runs for a SCHEDULED teleconsultation, a remote invalid
            // session, a remote SCHEDULED status or a reached retry limit.
            if (processCancel)
            {
                teleconsultation.Cancel();
                teleconsultation.TeleconsultationPayment.Cancel();

                // Both the teleconsultation and its payment are already marked cancelled in memory
                // at this point. If the claim cannot be cancelled, the handler returns before any
                // commit, so this handler saves none of those changes.
                var cancelClaim = await teleconsultationClaimsService.CancelClaim(teleconsultation.TeleconsultationPayment.TeleconsultationClaim, request.InsertUser);

                if (!cancelClaim)
                {
                    return ServiceResponse.Error(new ServiceErrorDetail("error_cancelling_claim"));
                }

                // Passing true here updates the stored waiting times for this teleconsultation as
                // part of the cancel.
                await teleconsultationWaitingTimesService.ProcessUpdateTeleconsultationWaitingTimes(
                    teleconsultation.Id, true);

                // Uploaded files linked to the teleconsultation are deleted only on a full cancel;
                // a requeue keeps them.
                await teleconsultationUploadFilesRepository.DeleteFromTeleconsultationId(teleconsultation.Id);

                // The cancel motive loaded earlier is passed along so the patient communication
                // can carry the reason.
                await communicationsService.CancelAsync(patient, teleconsultation, request.InsertUser, cancelReason);
            }
            else
            {
                // On requeue the teleconsultation returns to the waiting room, and the patient
                // gets a cancelled-call message instead of a cancellation.
                teleconsultation.SetInWaitingRoom();
                await communicationsService.CancelCallAsync(patient, teleconsultation, request.InsertUser);
            }
            
            // This commit saves the state changes above before the cancel event is recorded
            // against the motive.
            await unitOfWork.CommitAsync();
                        
            // The event is recorded for every outcome, both cancel and requeue. These recorded
            // events are what later attempts count against MaxRetry.
            await teleconsultationEventsService.CancelTeleconsultationAsync(
                request.TeleconsultationId,
                cancelReason.Id);

            await eventNotifierService.NotifyPatientAnsweredCallAsync(request.TeleconsultationId, string.Empty);
                        
            // A second commit follows the event and notifier calls, so anything they stage in the
            // same unit of work is saved as well.
            await unitOfWork.CommitAsync();
            
            // The state-updated notification is sent only after both commits, so it reflects the
            // saved state.
            await eventNotifierService.NotifyTeleconsultationStateUpdatedAsync(teleconsultation.Id);

            return ServiceResponse.Success();
        }
    }
}
