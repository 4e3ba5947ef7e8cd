/*
 * Builds an empty template of the notification payload for a requested notification type. The
 * query carries only the type. The handler creates a NotificationGeneric stamped with that type,
 * then fills in the single property that matches it with the result of that payload type's static
 * Create. The other payload properties stay null, so consumers read the property named after
 * NotificationType. Types with no case in the switch come back with only NotificationType set.
 */
using SeldeZo.Domain.Apps.Models.Enums;
using NotificationType = SeldeZo.Domain.Apps.Models.Enums.NotificationType;
using SeldeZo.Domain.Apps.Models;
using API.Services.Responses;
using MediatR;
using Newtonsoft.Json;
using System.Threading.Tasks;
using System.Threading;

namespace SeldeZo.Application.Services.Apps.Query.GetAppGenericNotification
{
    public class GetAppGenericNotificationQuery : IRequest<ServiceResponseWithSuccess<NotificationGeneric>>
    {
        public GetAppGenericNotificationQuery(NotificationType notificationType)
        {
            NotificationType = notificationType;
        }

        public NotificationType NotificationType { get; }
    }

    /// <summary>
    /// Acts as a tagged container. NotificationType says which of the payload properties below is
    /// meant to be populated. The properties come from the apps, inpatient and medication domain
    /// models, and each one matches a case in the handler's switch.
    /// </summary>
    public class NotificationGeneric
    {
        public NotificationGeneric(NotificationType notificationType)
        {
            NotificationType = notificationType;
        }
        /// <summary>
        /// With Newtonsoft.Json, Required.Always makes deserialization fail when the property is
        /// absent. The discriminator therefore must always be present in serialized JSON, even
        /// though every payload property may be null.
        /// </summary>
        [JsonProperty(Required = Required.Always)]
        public NotificationType NotificationType { get; set; }
        public NotificationVideoCall VideoCall { get; set; }
        public NotificationCancelTeleconsultation CancelTeleconsultation { get; set; }
        public NotificationFinishTeleconsultation FinishTeleconsultation { get; set; }
        public NotificationPatientSummaryChanged PatientSummaryChanged { get; set; }
        public NotificationPatientInWaitingRoom PatientInWaitingRoom { get; set; }
        public NotificationPatientCanCheckIn PatientCanCheckIn { get; set; }
        /// <summary>
        /// These inpatient payloads have internal setters. Only code in this assembly, such as the
        /// handler below, can assign them, while outside code can still read them.
        /// </summary>
        public SeldeZo.Domain.Inpatient.Models.NotificationAcceptPatientRequest AcceptPatientRequest { get; internal set; }
        public SeldeZo.Domain.Inpatient.Models.NotificationCreatePatientReport CreatePatientReport { get; internal set; }
        public SeldeZo.Domain.Inpatient.Models.NotificationNewPatientRequest NewPatientRequest { get; internal set; }
        public SeldeZo.Domain.Inpatient.Models.NotificationSendPatientRequestMessage SendPatientRequestMessage { get; internal set; }
        public SeldeZo.Domain.Inpatient.Models.NotificationCancelPatientRequest CancelPatientRequest { get; internal set; }
        public SeldeZo.Domain.Prescription.Medication.Models.NotificationAddPatientMedication AddPatientMedication { get; set; }
        public SeldeZo.Domain.Prescription.Medication.Models.NotificationTakePatientMedicationAlert TakePatientMedicationAlert { get; set; }
        public NotificationSchedulingAppointmentAlert SchedulingAppointmentAlert { get; set; }
        public NotificationSchedulingAppointment SchedulingAppointment { get; set; }
        public NotificationMissCheckIn MissCheckIn { get; set; }
        public NotificationLateCheckIn LateCheckIn { get; set; }
        public NotificationCancelledTeleconsultation CancelledTeleconsultation { get; set; }
        public NotificationUnscheduleTeleconsultation UnscheduleTeleconsultation { get; set; }
    }

    /// <summary>
    /// Has no dependencies and does no I/O. The result depends only on the requested type and on
    /// what each Create returns.
    /// </summary>
    public class GetTeleconsultationGenericNotificationQueryHandler : IRequestHandler<GetAppGenericNotificationQuery, ServiceResponseWithSuccess<NotificationGeneric>>
    {
        public async Task<ServiceResponseWithSuccess<NotificationGeneric>> Handle(GetAppGenericNotificationQuery request, CancellationToken cancellationToken)
        {
            // The type is stamped on the container before the switch, so it is set even when no
            // case matches.
            var result = new NotificationGeneric(request.NotificationType);

            // There is no default branch. An enum value without a case, or a value cast from an
            // integer outside the enum, falls through silently and yields a container whose
            // payload properties are all null. A new notification type therefore needs a property
            // on NotificationGeneric and a matching case here.
            switch (request.NotificationType)
            {
                case NotificationType.VideoCall:
                    result.VideoCall = NotificationVideoCall.Create();
                    break;

                case NotificationType.CancelTeleconsultation:
                    result.CancelTeleconsultation = NotificationCancelTeleconsultation.Create();
                    break;

                case NotificationType.FinishTeleconsultation:
                    result.FinishTeleconsultation = NotificationFinishTeleconsultation.Create();
                    break;

                case NotificationType.PatientSummaryChanged:
                    result.PatientSummaryChanged = NotificationPatientSummaryChanged.Create();
                    break;

                case NotificationType.PatientInWaitingRoom:
                    result.PatientInWaitingRoom = NotificationPatientInWaitingRoom.Create();
                    break;

                case NotificationType.PatientCanCheckIn:
                    result.PatientCanCheckIn = NotificationPatientCanCheckIn.Create();
                    break;

                // Inpatient and medication payloads are named with full namespaces. This keeps
                // them apart from anything of the same name in the imported apps model namespace.
                case NotificationType.AcceptPatientRequest:
                    result.AcceptPatientRequest = SeldeZo.Domain.Inpatient.Models.NotificationAcceptPatientRequest.Create();
                    break;
                case NotificationType.CreatePatientReport:
                    result.CreatePatientReport = SeldeZo.Domain.Inpatient.Models.NotificationCreatePatientReport.Create();
                    break;
                case NotificationType.NewPatientRequest:
                    result.NewPatientRequest = SeldeZo.Domain.Inpatient.Models.NotificationNewPatientRequest.Create();
                    break;
                case NotificationType.SendPatientRequestMessage:
                    result.SendPatientRequestMessage = SeldeZo.Domain.Inpatient.Models.NotificationSendPatientRequestMessage.Create();
                    break;
                case NotificationType.CancelPatientRequest:
                    result.CancelPatientRequest = SeldeZo.Domain.Inpatient.Models.NotificationCancelPatientRequest.Create();
                    break;

                case NotificationType.AddPatientMedication:
                    result.AddPatientMedication = SeldeZo.Domain.Prescription.Medication.Models.NotificationAddPatientMedication.Create();
                    break;
                case NotificationType.TakePatientMedicationAlert:
                    result.TakePatientMedicationAlert = SeldeZo.Domain.Prescription.Medication.Models.NotificationTakePatientMedicationAlert.Create();
                    break;

                case NotificationType.SchedulingAppointmentAlert:
                    result.SchedulingAppointmentAlert = NotificationSchedulingAppointmentAlert.Create();
                    break;

                case NotificationType.SchedulingAppointment:
                    result.SchedulingAppointment = NotificationSchedulingAppointment.Create();
                    break;

                case NotificationType.MissCheckIn:
                    result.MissCheckIn = NotificationMissCheckIn.Create();
                    break;

                case NotificationType.LateCheckIn:
                    result.LateCheckIn = NotificationLateCheckIn.Create();
                    break;
                case NotificationType.CancelledTeleconsultation:
                    result.CancelledTeleconsultation = NotificationCancelledTeleconsultation.Create();
                    break;
                case NotificationType.UnscheduleTeleconsultation:
                    result.UnscheduleTeleconsultation = NotificationUnscheduleTeleconsultation.Create();
                    break;
            }

            // Always reports success. An unhandled type is not turned into an error.
            return ServiceResponseWithSuccess<NotificationGeneric>.Success(result);
        }
    }
}
