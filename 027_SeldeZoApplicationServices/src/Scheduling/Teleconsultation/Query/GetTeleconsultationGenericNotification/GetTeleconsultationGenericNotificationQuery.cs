/*
 * Builds a notification envelope for a requested notification type without reading any stored
 * data. The handler creates a NotificationGeneric that carries the type. It then fills the one
 * payload property matching that type by calling the payload's static Create. Types without a case
 * in the switch come back with only NotificationType set and every payload property null, and the
 * response is always a success.
 */
using API.Services.Responses;
using MediatR;
using SeldeZo.Domain.Apps.Models;
using SeldeZo.Domain.Apps.Models.Enums;
using NotificationType = SeldeZo.Domain.Apps.Models.Enums.NotificationType;
using Newtonsoft.Json;
using System.Threading;
using System.Threading.Tasks;

namespace SeldeZo.Application.Services.Scheduling.Teleconsultation.Query.GetTeleconsultationGenericNotification
{
    public class GetTeleconsultationGenericNotificationQuery : IRequest<ServiceResponseWithSuccess<NotificationGeneric>>
    {
        public NotificationType NotificationType { get; }

        public GetTeleconsultationGenericNotificationQuery(NotificationType notificationType)
        {
            NotificationType = notificationType;
        }
    }

    /// <summary>
    /// Holds one payload property per notification kind; a consumer reads NotificationType to know
    /// which payload to look at.
    /// </summary>
    public class NotificationGeneric
    {
        public NotificationGeneric(NotificationType notificationType)
        {
            NotificationType = notificationType;
        }
        
        /// <summary>
        /// Json.NET requires this property to be present when deserializing and non-null when
        /// serializing.
        /// </summary>
        [JsonProperty(Required = Required.Always)]
        public NotificationType NotificationType { get; set; }

        public NotificationVideoCall VideoCall { get; set; }
        
        public NotificationCancelTeleconsultation CancelTeleconsultation { get; set; }
        
        public NotificationFinishTeleconsultation FinishTeleconsultation { get; set; }

        public NotificationPatientSummaryChanged PatientSummaryChanged { get; set; }
        
        public NotificationPatientInWaitingRoom PatientInWaitingRoom { get; set; }
        
        public NotificationPatientCanCheckIn PatientCanCheckIn { get; set; }
        
        public NotificationMissCheckIn MissCheckIn { get; set; }
        
        public NotificationLateCheckIn LateCheckIn { get; set; }
        
        public NotificationCancelledTeleconsultation CancelledTeleconsultation { get; set; }
        
        public NotificationUnscheduleTeleconsultation UnscheduleTeleconsultation { get; set; }

    }

    public class GetTeleconsultationGenericNotificationQueryHandler :
        IRequestHandler<GetTeleconsultationGenericNotificationQuery, ServiceResponseWithSuccess<NotificationGeneric>>
    {

        public GetTeleconsultationGenericNotificationQueryHandler()
        {
        }

        public async Task<ServiceResponseWithSuccess<NotificationGeneric>> Handle(GetTeleconsultationGenericNotificationQuery request,
            CancellationToken cancellationToken)
        {
            var notification = new NotificationGeneric(request.NotificationType);

            // Six types have cases here, one per payload property up to PatientCanCheckIn. The
            // MissCheckIn, LateCheckIn, CancelledTeleconsultation and UnscheduleTeleconsultation
            // properties are never set by this handler, so they stay null whatever type is
            // requested.
            switch (request.NotificationType)
            {
                case NotificationType.VideoCall:
                    notification.VideoCall = NotificationVideoCall.Create();
                    break;
                case NotificationType.CancelTeleconsultation:
                    notification.CancelTeleconsultation = NotificationCancelTeleconsultation.Create();
                    break;
                case NotificationType.FinishTeleconsultation:
                    notification.FinishTeleconsultation = NotificationFinishTeleconsultation.Create();
                    break;
                case NotificationType.PatientSummaryChanged:
                    notification.PatientSummaryChanged = NotificationPatientSummaryChanged.Create();
                    break;
                case NotificationType.PatientInWaitingRoom:
                    notification.PatientInWaitingRoom = NotificationPatientInWaitingRoom.Create();
                    break;
                case NotificationType.PatientCanCheckIn:
                    notification.PatientCanCheckIn = NotificationPatientCanCheckIn.Create();
                    break;
            }

            // For example, a PatientInWaitingRoom request returns a notification of that type with
            // only PatientInWaitingRoom filled.
            return ServiceResponseWithSuccess<NotificationGeneric>.Success(notification);
        }
    }
}
