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

        /// <summary>
        /// Looks up the teleconsultation, checks ownership, records one event for the requested
        /// type, commits, and then notifies listeners of the state change.
        /// </summary>
        public async Task<ServiceResponse> Handle(GenerateEventsCommand request, CancellationToken cancellationToken)
        {
            var teleconsultation = await this.teleconsultationsRepository.GetByIdAsync(request.TeleconsultationId);
            if (teleconsultation is null)
            {
                return ServiceResponse.Error("Invalid data", new ServiceErrorDetail("teleconsultation_not_found", request.TeleconsultationId.ToString()));
            }

            // A null AuthenticatedAppUserId skips the ownership check, so the event is recorded
            // for any caller who sends no app user.
            if (request.AuthenticatedAppUserId.HasValue &&
                teleconsultation.AppUserId != request.AuthenticatedAppUserId.Value)
            {
                return ServiceResponse.Error("Unauthorized access", new ServiceErrorDetail("unauthorized_app_user", request.AuthenticatedAppUserId.ToString()));
            }
            
            // Each event type maps to exactly one service call. Only SummaryChanged passes the
            // request's InsertUser, and the other calls that take extra arguments receive null for
            // them.
            switch (request.TeleconsultationEventType)
            {
                case TeleconsultationEventType.PersonStartedCall:
                    this.teleconsultationEventsService.StartCallTransaction(teleconsultation);
                    break;
                case TeleconsultationEventType.PatientAnswerCall:
                    this.teleconsultationEventsService.RegisterPatientAnswerCallTransaction(teleconsultation, null);
                    break;
                case TeleconsultationEventType.PersonRingsPatientPhone:
                    this.teleconsultationEventsService.RegisterAddPersonToCallTransaction(teleconsultation);
                    break;
                case TeleconsultationEventType.PatientHangUpCall:
                    this.teleconsultationEventsService.RegisterPatientHangupCallTransaction(teleconsultation, null);
                    break;
                case TeleconsultationEventType.PersonEndsCall:
                    this.teleconsultationEventsService.EndCallTransaction(teleconsultation);
                    break;
                case TeleconsultationEventType.PersonCancelsCall:
                    this.teleconsultationEventsService.RegisterCancelCallTransaction(teleconsultation);
                    break;
                case TeleconsultationEventType.LeaveTeleconsultation:
                    this.teleconsultationEventsService.RegisterLeaveTeleconsultationTransaction(teleconsultation, null, null);
                    break;
                case TeleconsultationEventType.FinishTeleconsultation:
                    this.teleconsultationEventsService.RegisterFinishTeleconsultationTransaction(teleconsultation);
                    break;
                case TeleconsultationEventType.ScheduledTeleconsultation:
                    this.teleconsultationEventsService.RegisterCreateTeleconsultationTransaction(teleconsultation);
                    break;
                case TeleconsultationEventType.PersonCancelsTeleconsultation:
                    this.teleconsultationEventsService.RegisterCancelTeleconsultationTransaction(teleconsultation, null,null);
                    break;
                case TeleconsultationEventType.SummaryChanged:
                    this.teleconsultationEventsService.RegisterSummaryChangedTransaction(teleconsultation, request.InsertUser);
                    break;
                case TeleconsultationEventType.StartTeleconsultation:
                    this.teleconsultationEventsService.RegisterStartTeleconsultationTransaction(teleconsultation);
                    break;
                case TeleconsultationEventType.CommunicationChannelChanged:
                    this.teleconsultationEventsService.ChangeCommunicationChannelTransaction(teleconsultation);
                    break;
                case TeleconsultationEventType.PatientRejectCall:
                    this.teleconsultationEventsService.RegisterPatientRejectCallTransaction(teleconsultation, null);
                    break;
                case TeleconsultationEventType.AlertPatientToCheckIn:
                    this.teleconsultationEventsService.RegisterCanCheckInTransaction(teleconsultation);
                    break;
                case TeleconsultationEventType.PaymentAuthorization:
                    this.teleconsultationEventsService.RegisterPaymentAuthorizationTransaction(teleconsultation);
                    break;
                case TeleconsultationEventType.PaymentConfirmation:
                    this.teleconsultationEventsService.RegisterPaymentConfirmationTransaction(teleconsultation);
                    break;
                case TeleconsultationEventType.PatientInWaitingRoom:
                    this.teleconsultationEventsService.RegisterPatientInWaitingRoomTransaction(teleconsultation);
                    break;
                case TeleconsultationEventType.AlertAfterCheckInWaitingTooLong:
                    this.teleconsultationEventsService.RegisterSecondCheckInAlertTransaction(teleconsultation);
                    break;
                case TeleconsultationEventType.ErrorInCall:
                    this.teleconsultationEventsService.ErrorCallTransaction(teleconsultation);
                    break;
                case TeleconsultationEventType.PatientRinging:
                    this.teleconsultationEventsService.RegisterPatientRingingCallTransaction(teleconsultation, null);
                    break;
                case TeleconsultationEventType.PatientReceiveCall:
                    this.teleconsultationEventsService.RegisterPatientReceiveCallTransaction(teleconsultation, null);
                    break;
                case TeleconsultationEventType.PatientInCall:
                    this.teleconsultationEventsService.RegisterPatientInCallTransaction(teleconsultation, null);
                    break;
                // Any event type without a case here throws instead of returning an error
                // response, and in that case nothing is committed or notified.
                default:
                    throw new ArgumentOutOfRangeException();
            }

            // The events service calls above are not awaited, so nothing reaches storage until
            // this commit.
            await this.unitOfWork.CommitAsync();

            // The notification runs only after the commit, so listeners read the committed state.
            // If the commit throws, no notification is sent.
            await this.eventNotifierService.NotifyTeleconsultationStateUpdatedAsync(teleconsultation.Id);

            return ServiceResponse.Success();
        }
    }

    /// <summary>
    /// Only a parameterless constructor and private setters are shown, so Id and IdType keep their
    /// defaults unless something outside this code sets them.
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
