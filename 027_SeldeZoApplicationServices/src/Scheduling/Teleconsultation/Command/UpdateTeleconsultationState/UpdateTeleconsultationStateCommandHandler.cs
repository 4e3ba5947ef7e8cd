/*
 * Settles a teleconsultation into a final state, finished or cancelled. Handle returns success at
 * once when the teleconsultation is already finished or cancelled, and otherwise picks a rule by
 * type. FOR_NOW teleconsultations finish only when their linked SOAP note has content; SCHEDULED
 * ones finish only when the linked appointment shows the patient waiting or in attendance. In
 * every other case they are cancelled. FinishTeleconsultation and CancelTeleconsultation each
 * register event transactions, update the payment, delete uploaded files and commit the unit of
 * work. Apart from a missing teleconsultation, every path returns success, including types other
 * than FOR_NOW and SCHEDULED, which are left unchanged.
 */
using API.Services.Responses;
using API.UnitOfWork;
using MediatR;
using Microsoft.Extensions.Logging;
using SeldeZo.Application.Services.Scheduling.Teleconsultation.Common;
using SeldeZo.Domain.Scheduling.Appointment.Repositories;
using SeldeZo.Domain.Scheduling.Teleconsultation.Infrastructure;
using SeldeZo.Domain.Scheduling.Teleconsultation.Models.Enums;
using SeldeZo.Domain.Scheduling.Teleconsultation.Repositories;
using Logging.Common;
using System.Collections.Generic;
using System.Linq;
using System.Threading;
using System.Threading.Tasks;

namespace SeldeZo.Application.Services.Scheduling.Teleconsultation.Command.UpdateTeleconsultationState
{
    public class UpdateTeleconsultationStateCommandHandler : IRequestHandler<UpdateTeleconsultationStateCommand, ServiceResponseWithVoidOrError<UpdateTeleconsultationStateCommandError>>
    {
        private readonly ITeleconsultationsRepository teleconsultationsRepository;
        private readonly IAppointmentsRepository appointmentsRepository;
        /// <summary>
        /// States in which Handle does nothing further; built in the constructor with
        /// FINISHED_CONSULTATION and CANCELLED.
        /// </summary>
        private readonly List<TeleconsultationState> endStates;
        private readonly ILogger<UpdateTeleconsultationStateCommandHandler> logger;
        private readonly ITeleconsultationRemoteService teleconsultationRemoteServices;
        private readonly ITeleconsultationEventsService teleconsultationEventsService;
        private readonly ITeleconsultationPaymentsService teleconsultationPaymentsService;
        private readonly ITeleconsultationUploadFilesRepository teleconsultationUploadFilesRepository;
        private readonly ISoapsRepository soapRepository;
        private readonly ITeleconsultationsEventsRepository teleconsultationsEventsRepository;
        private readonly ITeleconsultationWaitingRoomsRepository teleconsultationWaitingRoomsRepository;
        private readonly ITeleconsultationClaimsService teleconsultationClaimsService;
        private readonly IUnitOfWork unitOfWork;

        public UpdateTeleconsultationStateCommandHandler(
            ITeleconsultationsRepository teleconsultationsRepository,
            IUnitOfWork unitOfWork,
            IAppointmentsRepository appointmentsRepository,
            ILogger<UpdateTeleconsultationStateCommandHandler> logger,
            ITeleconsultationRemoteService teleconsultationRemoteServices,
            ITeleconsultationEventsService teleconsultationEventsService,
            ITeleconsultationPaymentsService teleconsultationPaymentsService,
            ITeleconsultationUploadFilesRepository teleconsultationUploadFilesRepository,
            ISoapsRepository soapRepository,
            ITeleconsultationsEventsRepository teleconsultationsEventsRepository,
            ITeleconsultationWaitingRoomsRepository teleconsultationWaitingRoomsRepository,
            ITeleconsultationClaimsService teleconsultationClaimsService)
        {
            this.teleconsultationsRepository = teleconsultationsRepository;
            this.unitOfWork = unitOfWork;
            this.logger = logger;
            this.teleconsultationRemoteServices = teleconsultationRemoteServices;
            this.teleconsultationEventsService = teleconsultationEventsService;
            this.teleconsultationPaymentsService = teleconsultationPaymentsService;
            this.teleconsultationUploadFilesRepository = teleconsultationUploadFilesRepository;
            this.soapRepository = soapRepository;
            this.teleconsultationsEventsRepository = teleconsultationsEventsRepository;
            this.teleconsultationWaitingRoomsRepository = teleconsultationWaitingRoomsRepository;
            this.teleconsultationClaimsService = teleconsultationClaimsService;
            this.appointmentsRepository = appointmentsRepository;
            endStates = new List<TeleconsultationState> { TeleconsultationState.FINISHED_CONSULTATION, TeleconsultationState.CANCELLED };
        }

        public async Task<ServiceResponseWithVoidOrError<UpdateTeleconsultationStateCommandError>> Handle(UpdateTeleconsultationStateCommand request, CancellationToken cancellationToken)
        {
            var teleconsultation = await teleconsultationsRepository.GetByIdAsync(request.TeleconsultationId);

            if (teleconsultation == null)
            {
                logger.LogWarning("Couldn't update teleconsultation state because teleconsultation {TeleconsultationId} doesn't exist",
                    request.TeleconsultationId);
                return ServiceResponseWithVoidOrError<UpdateTeleconsultationStateCommandError>.Error(
                    new ServiceErrorDetail<UpdateTeleconsultationStateCommandError>(UpdateTeleconsultationStateCommandError.invalid_teleconsultation));
            }

            using (logger.BeginTraceScope(M1TraceConstants.TeleconsultationId, teleconsultation.Id))
            {
                // Returning success here makes a repeated request harmless once a final state is
                // reached. Only these two states count, so a CANCELLED_MD teleconsultation still
                // goes on to the type switch.
                if (endStates.Contains(teleconsultation.State))
                    return ServiceResponseWithVoidOrError<UpdateTeleconsultationStateCommandError>.Success();

                switch (teleconsultation.Type)
                {
                    case TeleconsultationType.FOR_NOW:
                        return await UpdateForNowTeleconsultationState(teleconsultation, request.InsertUser);
                    case TeleconsultationType.SCHEDULED:
                        return await UpdateScheduledTeleconsultationState(teleconsultation, request.InsertUser);
                    default:
                        return ServiceResponseWithVoidOrError<UpdateTeleconsultationStateCommandError>.Success();
                }
            }
        }

        /// <summary>
        /// A scheduled teleconsultation without a linked appointment is cancelled outright;
        /// otherwise the appointment's patient presence decides between finish and cancel.
        /// </summary>
        private async Task<ServiceResponseWithVoidOrError<UpdateTeleconsultationStateCommandError>> UpdateScheduledTeleconsultationState(Domain.Scheduling.Teleconsultation.Models.Teleconsultation teleconsultation, long userId)
        {
            if (teleconsultation.ClinicalTeleconsultation?.AppointmentId == null)
            {
                logger.LogWarning("Scheduled teleconsultation {TeleconsultationId} without aapointment",
                    teleconsultation.Id);
                await CancelTeleconsultation(teleconsultation, userId);
            }
            else
            {
                var appointment = await appointmentsRepository.GetByIdAsync(teleconsultation.ClinicalTeleconsultation
                    .AppointmentId.Value);
                // WaitService and InAttendance mean the patient showed up, so the consultation is
                // finished; any other presence state cancels it.
                if (appointment.PatientPresenceState == Domain.Scheduling.Appointment.Models.Enums.PatientPresenceState.WaitService || appointment.PatientPresenceState == Domain.Scheduling.Appointment.Models.Enums.PatientPresenceState.InAttendance)
                    await FinishTeleconsultation(teleconsultation);
                else
                    await CancelTeleconsultation(teleconsultation, userId);
            }
            return ServiceResponseWithVoidOrError<UpdateTeleconsultationStateCommandError>.Success();
        }

        /// <summary>
        /// The remote call is made only for FOR_NOW teleconsultations; a scheduled one reaching
        /// here just finishes locally.
        /// </summary>
        private async Task FinishTeleconsultation(Domain.Scheduling.Teleconsultation.Models.Teleconsultation teleconsultation)
        {
            if (teleconsultation.Type == TeleconsultationType.FOR_NOW)
            {
                // The stored Code is parsed as an integer to identify the consultation on the
                // remote side, with an empty string as the second argument.
                await teleconsultationRemoteServices.FinishConsultationAsync(int.Parse(teleconsultation.Code), string.Empty);
            }
            teleconsultation.Finish();
            teleconsultationEventsService.RegisterFinishTeleconsultationTransaction(teleconsultation);


            // Payment confirmation runs first, and PaymentState is read after it, so the
            // confirmation step decides whether a payment-confirmation transaction is also
            // registered.
            await teleconsultationPaymentsService.SetConfirmation(teleconsultation.TeleconsultationPayment);

            if (teleconsultation.TeleconsultationPayment.PaymentState == TeleconsultationPaymentState.PAID)
            {
                teleconsultationEventsService.RegisterPaymentConfirmationTransaction(teleconsultation);
            }
            // Uploaded files are deleted before the commit, as in CancelTeleconsultation, so the
            // file removal and the finished state are saved in the same commit.
            await teleconsultationUploadFilesRepository.DeleteFromTeleconsultationId(teleconsultation.Id);

            await unitOfWork.CommitAsync();

            logger.LogInformation("Finished teleconsultation {TeleconsultationId}", teleconsultation.Id);
        }


        /// <summary>
        /// FOR_NOW cancellations notify the remote service with the reason "USER_DID_NOT_ANSWER"
        /// and always register a cancel transaction; scheduled ones choose between a leave and a
        /// cancel transaction.
        /// </summary>
        private async Task CancelTeleconsultation(Domain.Scheduling.Teleconsultation.Models.Teleconsultation teleconsultation, long userId)
        {
            if (teleconsultation.Type == TeleconsultationType.FOR_NOW)
            {
                await teleconsultationRemoteServices.CancelConsultationAsync(int.Parse(teleconsultation.Code), "USER_DID_NOT_ANSWER");
                teleconsultationEventsService.RegisterCancelTeleconsultationTransaction(teleconsultation, null, null);

            }
            else
            {
                var events = await teleconsultationsEventsRepository.GetByTeleconsultationAndEventTypeAsync(teleconsultation.Id, TeleconsultationEventType.PATIENT_CAN_CHECK_IN);
                var waitingRoom = await teleconsultationWaitingRoomsRepository.GetByIdAsync(teleconsultation.WaitingRoomId);

                // The count of PATIENT_CAN_CHECK_IN events decides which event is recorded. With
                // MaxRetry 3, zero events or exactly three record a leave, while one or two record
                // a cancel.
                if (events.Count == 0 || events.Count == waitingRoom.MaxRetry)
                {
                    teleconsultationEventsService.RegisterLeaveTeleconsultationTransaction(teleconsultation, null, null);
                }
                else
                {
                    teleconsultationEventsService.RegisterCancelTeleconsultationTransaction(teleconsultation, null, null);
                }
            }

            // The transactions above are registered before Cancel is called, so they see the
            // teleconsultation in its previous state. The payment is cancelled together with it.
            teleconsultation.Cancel();

            teleconsultation.TeleconsultationPayment.Cancel();
            // A claim that can't be cancelled only logs a warning; the teleconsultation
            // cancellation still goes on and is committed.
            if (!await teleconsultationClaimsService.CancelClaim(teleconsultation.TeleconsultationPayment.TeleconsultationClaim, userId))
            {
                logger.LogWarning("Couldn't cancel claim {ClaimId}", teleconsultation.TeleconsultationPayment.TeleconsultationClaim.Id);
            }

            await teleconsultationUploadFilesRepository.DeleteFromTeleconsultationId(teleconsultation.Id);

            await unitOfWork.CommitAsync();

            logger.LogInformation("Cancelled teleconsultation {TeleconsultationId}", teleconsultation.Id);
        }

        private async Task<ServiceResponseWithVoidOrError<UpdateTeleconsultationStateCommandError>> UpdateForNowTeleconsultationState(Domain.Scheduling.Teleconsultation.Models.Teleconsultation teleconsultation, long userId)
        {
            // A FOR_NOW teleconsultation with no clinical record or no SoapId counts as never
            // attended and is cancelled.
            if (!(teleconsultation.ClinicalTeleconsultation?.SoapId).HasValue)
            {
                await CancelTeleconsultation(teleconsultation, userId);
            }
            else
            {
                var soap = await soapRepository.GetByIdAsync(teleconsultation.ClinicalTeleconsultation.SoapId.Value);
                // The note must have text in at least one of Subjective, Objective, Assessment or
                // Plan to finish. A missing note, or one where all four are null or empty, cancels
                // the teleconsultation instead.
                if (soap == null ||
                    (string.IsNullOrEmpty(soap.Subjective) &&
                     string.IsNullOrEmpty(soap.Objective) &&
                     string.IsNullOrEmpty(soap.Assessment) &&
                     string.IsNullOrEmpty(soap.Plan)))
                {
                    await CancelTeleconsultation(teleconsultation, userId);
                }
                else
                {
                    await FinishTeleconsultation(teleconsultation);
                }
            }

            return ServiceResponseWithVoidOrError<UpdateTeleconsultationStateCommandError>.Success();
        }
    }
}
