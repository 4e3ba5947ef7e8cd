/*
 * Cancels an appointment in one of two ways, chosen by its contact type, through a MediatR
 * handler. The handler first loads the appointment and its patient, then branches. For phone
 * contacts, once the configured number of give-ups is reached, it records a new give-up and
 * withdraws pending billing. In that case it also removes the patient from the waiting room, marks
 * encounters missed and marks the appointment as given up, and on every phone call it commits and
 * then sends a phone cancellation communication. For teleconsultations it resolves the
 * teleconsultation and a cancel reason, hands the state change to the teleconsultation state
 * service and commits only if that succeeds. Every other contact type returns success without
 * touching any data.
 */
using System.Linq;
using System.Threading;
using System.Threading.Tasks;
using API.Services.Responses;
using API.UnitOfWork;
using SeldeZo.Domain.Scheduling.Teleconsultation.Repositories;
using SeldeZo.Domain.Scheduling.Teleconsultation.Infrastructure;
using MediatR;
using Microsoft.Extensions.Logging;
using SeldeZo.Domain.Scheduling.Appointment.Repositories;
using SeldeZo.Domain.ClinicalEpisodes.Repositories;
using SeldeZo.Application.Services.Scheduling.Common;
using SeldeZo.Application.Services.Scheduling.Teleconsultation.Common;
using SeldeZo.Domain.Scheduling.Repositories;
using SeldeZo.Domain.Scheduling.Teleconsultation.Models.Enums;
using SeldeZo.Domain.Patients.Repositories;
using SeldeZo.Domain.Scheduling.WaitingRoom.Repositories;
using SeldeZo.CrossCutting.Settings;
using SeldeZo.Application.Services.Shared.Definitions.Common;
using SeldeZo.Domain.Extensibility.SystemScheduler.Infrastructure;
using SeldeZo.Domain.Scheduling.Appointment.Models.Enums;
using SeldeZo.Domain.Scheduling.Appointment.Models;
using SeldeZo.Domain.Scheduling.Models;
using SeldeZo.Domain.Scheduling.WaitingRoom.Models;
using SeldeZo.Domain.Shared.Infrastructure;

namespace SeldeZo.Application.Services.Scheduling.Appointment.Command.CancelSOAPAppointment
{
    /// <summary>
    /// Unlike the plain cancel command, this request has public setters and a required,
    /// non-nullable CancelReasonId. Only the teleconsultation branch of the handler reads
    /// CancelReasonId.
    /// </summary>
    public class CancelSOAPAppointmentCommand : IRequest<ServiceResponseWithVoidOrError<CancelSOAPAppointmentCommandErrorCode>>
    {
        public CancelSOAPAppointmentCommand(long appointmentId, int cancelReasonId, long insertUser)
        {
            AppointmentId = appointmentId;
            CancelReasonId = cancelReasonId;
            InsertUser = insertUser;
        }

        public long AppointmentId { get; set; }
        public int CancelReasonId { get; set; }
        public long InsertUser { get; set; }
    }

    public class CancelSOAPAppointmentCommandHandler : IRequestHandler<CancelSOAPAppointmentCommand, ServiceResponseWithVoidOrError<CancelSOAPAppointmentCommandErrorCode>>
    {
        private readonly ITeleconsultationsRepository teleconsultationsRepository;
        /// <summary>
        /// Handle calls CommitAsync at most once, and only on the phone path or after a successful
        /// teleconsultation cancellation. Repository additions and entity changes made before that
        /// call are saved together.
        /// </summary>
        private readonly IUnitOfWork unitOfWork;
        private readonly ITeleconsultationRemoteService teleconsultationRemoteServices;
        private readonly ITeleconsultationEventsService teleconsultationEventsService;
        private readonly ITeleconsultationWaitingRoomsRepository teleconsultationWaitingRoomsRepository;
        private readonly IMotivesRepository motivesRepository;
        private readonly ITeleconsultationsEventsRepository teleconsultationsEventsRepository;
        private readonly ILogger<CancelSOAPAppointmentCommandHandler> logger;
        private readonly IAppointmentsRepository appointmentsRepository;
        private readonly IBillingClinicalProceduresRepository billingClinicalProceduresRepository;
        private readonly IWaitingRoomsService waitingRoomsService;
        private readonly IEncountersRepository encountersRepository;
        private readonly IPatientsRepository patientsRepository;
        private readonly IPatientMovementRepository patientMovementRepository;
        private readonly ITeleconsultationWaitingTimeService teleconsultationWaitingTimesService;
        private readonly ITeleconsultationClaimsService teleconsultationClaimsService;
        private readonly ICommunicationsService communicationsService;
        private readonly ITeleconsultationStateService teleconsultationStateService;
        private readonly IRootApiSettings rootApiSettings;
        private readonly IDefinitionsService definitionsService;
        private readonly IEventNotifierService eventNotifierService;
        private readonly ITeleconsultationUploadFilesRepository teleconsultationUploadFilesRepository;


        /// <summary>
        /// Only stores the injected dependencies in readonly fields, so the handler keeps no state
        /// between requests.
        /// </summary>
        public CancelSOAPAppointmentCommandHandler(ITeleconsultationsRepository teleconsultationsRepository, IUnitOfWork unitOfWork, 
                                                   ILogger<CancelSOAPAppointmentCommandHandler> logger, ITeleconsultationRemoteService
                                                   teleconsultationRemoteServices, ITeleconsultationEventsService teleconsultationEventsService,
                                                   ITeleconsultationWaitingRoomsRepository teleconsultationWaitingRoomsRepository, IMotivesRepository motivesRepository,
                                                   ITeleconsultationsEventsRepository teleconsultationsEventsRepository, IAppointmentsRepository appointmentsRepository,
                                                   IBillingClinicalProceduresRepository billingClinicalProceduresRepository, IWaitingRoomsService waitingRoomsService,
                                                   IEncountersRepository encountersRepository, IPatientsRepository patientsRepository,
                                                   IPatientMovementRepository patientMovementRepository, ITeleconsultationWaitingTimeService teleconsultationWaitingTimesService,
                                                   ITeleconsultationClaimsService teleconsultationClaimsService, ITeleconsultationUploadFilesRepository teleconsultationUploadFilesRepository, 
                                                   IEventNotifierService eventNotifierService, ICommunicationsService communicationsService,
                                                   ITeleconsultationStateService teleconsultationStateService, IRootApiSettings rootApiSettings, IDefinitionsService definitionsService)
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
            this.teleconsultationStateService = teleconsultationStateService;
            this.rootApiSettings = rootApiSettings;
            this.definitionsService = definitionsService;
            this.eventNotifierService = eventNotifierService;
            this.teleconsultationUploadFilesRepository = teleconsultationUploadFilesRepository;
            this.eventNotifierService = eventNotifierService;
            this.teleconsultationsEventsRepository = teleconsultationsEventsRepository;
        }

        /// <summary>
        /// The result is an error only when the appointment is missing, or, on the teleconsultation
        /// path, when the teleconsultation or reason is missing or the state service reports an
        /// error. Every other outcome is Success(null).
        /// </summary>
        public async Task<ServiceResponseWithVoidOrError<CancelSOAPAppointmentCommandErrorCode>> Handle(CancelSOAPAppointmentCommand request, CancellationToken cancellationToken)
        {
            var appointment = await appointmentsRepository.GetByIdAsync(request.AppointmentId);
            
            // This check runs before any logging scope exists, so the warning carries only the
            // requested id in its message.
            if (appointment is null)
            {
                logger.LogWarning("Couldn't cancel SOAP appointment because appointment {AppointmentId} doesn't exist", request.AppointmentId);
                return ServiceResponseWithVoidOrError<CancelSOAPAppointmentCommandErrorCode>.Error(
                            new ServiceErrorDetail<CancelSOAPAppointmentCommandErrorCode>(CancelSOAPAppointmentCommandErrorCode.invalid_appointment));
            }

            // Using declarations keep both trace scopes open until Handle returns, so every later
            // log entry in either branch is tagged with the appointment and patient ids.
            using var loggingTraceAppointmentScope = logger.BeginTraceScope(Logging.Common.M1TraceConstants.AppointmentId, appointment.Id, false);
            using var loggingTracePatientScope = logger.BeginTraceScope(Logging.Common.M1TraceConstants.PatientId, appointment.PatientId, false);

            // The patient is loaded once and used by both branches: by the new movement and the
            // phone communication, and by the teleconsultation state service.
            var patient = await patientsRepository.GetByIdAsync(appointment.PatientId);
            switch (appointment.ContactType)
            {
                case ContactType.PHONE:
                    
                    var maxCancellationAppointments = await definitionsService.GetMaxCancellationPhoneAppointments();
                    // The configured maximum becomes the threshold of give-up movements after
                    // which the appointment is closed as given up.
                    int numTries = (int) maxCancellationAppointments;

                    // Only earlier movements for this appointment that are both flagged IsDeleted
                    // and in the GaveUp state count toward the threshold.
                    var movesGaveUp = (await patientMovementRepository.ListByAppointmentIdAsync(request.AppointmentId))
                        .Where(x => x.IsDeleted && x.State == PatientPresenceState.GaveUp);

                    // Reaching the threshold triggers the give-up. For example, with a maximum of
                    // 3, two matching movements give 2 >= 3, which is false, so only the
                    // communication runs, while a third matching movement gives 3 >= 3 and closes
                    // the appointment. A maximum of 0 closes it on the first call.
                    if (movesGaveUp.Count() >= numTries)
                    {
                        
                        // A new GaveUp movement is queued for the patient and appointment. It is
                        // saved by the commit below.
                        PatientMovement movADESK = new PatientMovement(PatientPresenceState.GaveUp, request.InsertUser, appointment, patient);
                        patientMovementRepository.Add(movADESK);

                        // Pending billing procedures are fetched by the appointment's Pk, not by
                        // its Id, which the other lookups use.
                        var billingClinicalProcedures = await billingClinicalProceduresRepository.GetPendingByAppointmentPkAsync(appointment.Pk);
                        
                        foreach (var billingClinicalProcedure in billingClinicalProcedures)
                        {
                            // Atualizar o estado do previsto para retirado
                            billingClinicalProcedure.SetWithdrawal();
                        }

                        // Takes the patient out of the waiting room before the encounters and the
                        // appointment itself are marked.
                        await waitingRoomsService.RemovePatientByAppointmentIdAsync(appointment.Id);

                        var encounters = await encountersRepository.GetByAppointmentAsync(appointment.Id);

                        // Each encounter linked to the appointment is marked missed and updated
                        // one at a time. An empty list simply skips this step.
                        foreach (Encounter encounter in encounters)
                        {
                            encounter.SetMissed();
                            await encountersRepository.UpdateAsync(encounter);
                        }

                        // The appointment is moved to its given-up state with the stored text,
                        // then updated so that the commit includes it.
                        appointment.SetGaveUp("Atingido limite de tentativas de contacto.");
                        await appointmentsRepository.UpdateAsync(appointment);
                    }

                    // This commit runs whether or not the threshold was reached. Below the
                    // threshold there are no queued changes from this branch.
                    await unitOfWork.CommitAsync();

                    // The phone cancellation communication goes out only after the commit, on
                    // every phone cancellation. An exception thrown here would come after the data
                    // is already saved.
                    await communicationsService.CancelPhoneAsync(patient, appointment, request.InsertUser);

                    return ServiceResponseWithVoidOrError<CancelSOAPAppointmentCommandErrorCode>.Success(null);

                case ContactType.TELECONSULTATION:
                   
                    // The teleconsultation is looked up by the requested appointment id. A missing
                    // one is reported with the same invalid_appointment code as a missing
                    // appointment.
                    var teleconsultation = await teleconsultationsRepository.GetByAppointmentIdAsync(request.AppointmentId);
                    
                    if (teleconsultation is null)
                    {
                        logger.LogWarning("Couldn't cancel SOAP appointment because no associated teleconsultation was found");
                        return ServiceResponseWithVoidOrError<CancelSOAPAppointmentCommandErrorCode>.Error(
                            new ServiceErrorDetail<CancelSOAPAppointmentCommandErrorCode>(CancelSOAPAppointmentCommandErrorCode.invalid_appointment));
                    }

                    // The reason must exist in the CANCEL_TELECONSULTATION category. It is matched
                    // by the numeric id converted to a string, with null for the second criterion.
                    var reason = await motivesRepository.GetAsync(MotiveCategory.CANCEL_TELECONSULTATION, null, request.CancelReasonId.ToString());
                    if (reason is null)
                    {
                        logger.LogWarning("Couldn't cancel SOAP appointment because cancel reason {CancelReasonId} doesn't exist", request.CancelReasonId);
                        return ServiceResponseWithVoidOrError<CancelSOAPAppointmentCommandErrorCode>.Error(
                            new ServiceErrorDetail<CancelSOAPAppointmentCommandErrorCode>(CancelSOAPAppointmentCommandErrorCode.invalid_cancel_reason));
                    }

                    // An extra scope adds the teleconsultation id to the logs of the state change
                    // and commit. It is closed before returning.
                    using (logger.BeginTraceScope(Logging.Common.M1TraceConstants.TeleconsultationId, teleconsultation.Id, false))
                    {
                        var setTeleconsultationSOAPAsCancelled = await teleconsultationStateService.CancelSOAPTeleconsultationAsync(teleconsultation, reason, patient,
                                                                                                                                    request.InsertUser);
                        // When the state service reports an error, the handler returns without
                        // committing, so this handler saves nothing in that case.
                        if (setTeleconsultationSOAPAsCancelled.HasError)
                        {
                            return ServiceResponseWithVoidOrError<CancelSOAPAppointmentCommandErrorCode>.Error(
                                new ServiceErrorDetail<CancelSOAPAppointmentCommandErrorCode>(
                                    CancelSOAPAppointmentCommandErrorCode.error_cancelling_appointment));
                        }

                        await unitOfWork.CommitAsync();
                        return ServiceResponseWithVoidOrError<CancelSOAPAppointmentCommandErrorCode>.Success(null);
                    }

                // Contact types other than PHONE and TELECONSULTATION are treated as already
                // cancelled. They return success with no changes and no commit.
                default:
                    return ServiceResponseWithVoidOrError<CancelSOAPAppointmentCommandErrorCode>.Success(null);
            }
        }
    }
}
