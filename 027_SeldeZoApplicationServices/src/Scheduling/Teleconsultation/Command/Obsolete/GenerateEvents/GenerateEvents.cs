/*
 * Records one teleconsultation event chosen by the request's event type. The handler loads the
 * teleconsultation and returns an error if it is missing. When an authenticated app user is given,
 * it also rejects callers who do not own the teleconsultation. Otherwise a switch dispatches to
 * the matching transaction method on the non-obsolete events service, after which the handler
 * commits and sends the state-updated notification. An event type without a case throws instead of
 * returning an error response. The file also declares Identifier, a small class whose Id and
 * IdType can only be set from inside it.
 */
using System;
using System.Threading;
using System.Threading.Tasks;
using API.Services.Responses;
using API.UnitOfWork;
using MediatR;
using SeldeZo.Application.Services.Scheduling.Teleconsultation.Common;
using SeldeZo.Domain.Apps.Models.Enums;
using SeldeZo.Domain.Scheduling.Teleconsultation.Models.Enums;
using SeldeZo.Domain.Scheduling.Teleconsultation.Repositories;
using SeldeZo.Domain.Shared.Infrastructure;

namespace SeldeZo.Application.Services.Scheduling.Teleconsultation.Command.Obsolete.GenerateEvents
{
    // ReSharper disable once UnusedType.Global
    public class GenerateEventsCommandHandler : IRequestHandler<GenerateEventsCommand, ServiceResponse>
    {
        private readonly ITeleconsultationsRepository teleconsultationsRepository;
        /// <summary>
        /// This handler uses ITeleconsultationEventsService and its Transaction methods, not the
        /// obsolete events service used by the other handlers in this folder.
        /// </summary>
        private readonly ITeleconsultationEventsService teleconsultationEventsService;
        private readonly IUnitOfWork unitOfWork;
        private readonly IEventNotifierService eventNotifierService;
        
        public GenerateEventsCommandHandler(ITeleconsultationsRepository teleconsultationsRepository, ITeleconsultationEventsService teleconsultationEventsService, IUnitOfWork unitOfWork, IEventNotifierService eventNotifierService)
        {
            this.teleconsultationsRepository = teleconsultationsRepository;
            this.teleconsultationEventsService = teleconsultationEventsService;
            this.unitOfWork = unitOfWork;
            this.eventNotifierService = eventNotifierService;
        }

        public async Task<ServiceResponse> Handle(GenerateEventsCommand request, CancellationToken cancellationToken)
        {
            var teleconsultation = await this.teleconsultationsRepository.GetByIdAsync(request.TeleconsultationId);
            if (teleconsultation is null)
            {
                // The detail carries the id as text. For example, id 42 yields
                // ("teleconsultation_not_found", "42").
                return ServiceResponse.Error("Invalid data", new ServiceErrorDetail("teleconsultation_not_found", request.TeleconsultationId.ToString()));
            }

            // Same ownership rule as the evaluation handler: a null AuthenticatedAppUserId skips
            // the check. Otherwise it must equal the teleconsultation's AppUserId, or the handler
            // returns "Unauthorized access" with the user id in the detail.
            if (request.AuthenticatedAppUserId.HasValue &&
                teleconsultation.AppUserId != request.AuthenticatedAppUserId.Value)
            {
                return ServiceResponse.Error("Unauthorized access", new ServiceErrorDetail("unauthorized_app_user", request.AuthenticatedAppUserId.ToString()));
            }
            
            // Each case calls exactly one service method with the loaded teleconsultation. Nothing
            // becomes durable until the CommitAsync after the switch.
            switch (request.TeleconsultationEventType)
            {
                case TeleconsultationEventType.START_CALL:
                    this.teleconsultationEventsService.StartCallTransaction(teleconsultation);
                    break;
                case TeleconsultationEventType.PATIENT_ANSWER_CALL:
                    // Several event types take extra arguments, and this handler passes null for
                    // all of them. The only extra value supplied anywhere in the switch is
                    // request.InsertUser, in the summary-changed case.
                    this.teleconsultationEventsService.RegisterPatientAnswerCallTransaction(teleconsultation, null);
                    break;
                case TeleconsultationEventType.ADD_PERSON_TO_CALL:
                    this.teleconsultationEventsService.RegisterAddPersonToCallTransaction(teleconsultation);
                    break;
                case TeleconsultationEventType.HANG_UP_CALL:
                    this.teleconsultationEventsService.RegisterPatientHangupCallTransaction(teleconsultation, null);
                    break;
                case TeleconsultationEventType.END_CALL:
                    this.teleconsultationEventsService.EndCallTransaction(teleconsultation);
                    break;
                case TeleconsultationEventType.CANCEL_CALL:
                    this.teleconsultationEventsService.RegisterCancelCallTransaction(teleconsultation);
                    break;
                case TeleconsultationEventType.LEAVE_TELECONSULTATION:
                    this.teleconsultationEventsService.RegisterLeaveTeleconsultationTransaction(teleconsultation, null, null);
                    break;
                case TeleconsultationEventType.FINISH_TELECONSULTATION:
                    this.teleconsultationEventsService.RegisterFinishTeleconsultationTransaction(teleconsultation);
                    break;
                case TeleconsultationEventType.CREATE_TELECONSULTATION:
                    this.teleconsultationEventsService.RegisterCreateTeleconsultationTransaction(teleconsultation);
                    break;
                case TeleconsultationEventType.CANCEL_TELECONSULTATION:
                    this.teleconsultationEventsService.RegisterCancelTeleconsultationTransaction(teleconsultation, null,null);
                    break;
                case TeleconsultationEventType.TELECONSULTATION_SUMMARY_CHANGED:
                    // InsertUser from the request is read only in this case.
                    this.teleconsultationEventsService.RegisterSummaryChangedTransaction(teleconsultation, request.InsertUser);
                    break;
                case TeleconsultationEventType.START_TELECONSULTATION:
                    this.teleconsultationEventsService.RegisterStartTeleconsultationTransaction(teleconsultation);
                    break;
                case TeleconsultationEventType.CHANGE_COMMUNICATION_CHANNEL:
                    this.teleconsultationEventsService.ChangeCommunicationChannelTransaction(teleconsultation);
                    break;
                case TeleconsultationEventType.PATIENT_REJECT_CALL:
                    this.teleconsultationEventsService.RegisterPatientRejectCallTransaction(teleconsultation, null);
                    break;
                case TeleconsultationEventType.PATIENT_CAN_CHECK_IN:
                    this.teleconsultationEventsService.RegisterCanCheckInTransaction(teleconsultation);
                    break;
                case TeleconsultationEventType.PAYMENT_AUTHORIZATION:
                    this.teleconsultationEventsService.RegisterPaymentAuthorizationTransaction(teleconsultation);
                    break;
                case TeleconsultationEventType.PAYMENT_CONFIRMATION:
                    this.teleconsultationEventsService.RegisterPaymentConfirmationTransaction(teleconsultation);
                    break;
                case TeleconsultationEventType.PATIENT_IN_WAITING_ROOM:
                    this.teleconsultationEventsService.RegisterPatientInWaitingRoomTransaction(teleconsultation);
                    break;
                case TeleconsultationEventType.PATIENT_SECOND_CHECK_IN_COMMUNICATION:
                    this.teleconsultationEventsService.RegisterSecondCheckInAlertTransaction(teleconsultation);
                    break;
                case TeleconsultationEventType.ERROR_CALL:
                    this.teleconsultationEventsService.ErrorCallTransaction(teleconsultation);
                    break;
                case TeleconsultationEventType.PATIENT_RING_CALL:
                    this.teleconsultationEventsService.RegisterPatientRingingCallTransaction(teleconsultation, null);
                    break;
                case TeleconsultationEventType.PATIENT_RECEIVE_CALL:
                    this.teleconsultationEventsService.RegisterPatientReceiveCallTransaction(teleconsultation, null);
                    break;
                case TeleconsultationEventType.PATIENT_IN_CALL:
                    this.teleconsultationEventsService.RegisterPatientInCallTransaction(teleconsultation, null);
                    break;
                default:
                    // Any enum value without a case throws here, such as an undefined integer cast
                    // to the enum. No commit or notification happens, and the exception propagates
                    // out of Handle.
                    throw new ArgumentOutOfRangeException();
            }

            // The commit comes before the notification, so the state-updated message goes out only
            // after the event has been saved.
            await this.unitOfWork.CommitAsync();

            await this.eventNotifierService.NotifyTeleconsultationStateUpdatedAsync(teleconsultation.Id);

            return ServiceResponse.Success();
        }
    }

    /// <summary>
    /// The setters are private and the parameterless constructor sets nothing. A new instance
    /// therefore has a null Id and IdType at the enum's default value.
    /// </summary>
    public class Identifier
    {
        public string Id { get; private set; }
        public AppUserIdentifierType IdType { get; private set; }

        public Identifier()
        {
            
        }
    }
}
