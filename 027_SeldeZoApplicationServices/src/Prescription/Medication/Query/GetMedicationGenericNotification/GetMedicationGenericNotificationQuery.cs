/*
 * Defines the request for a medication notification of a given type and the model that answers it.
 * NotificationGeneric always carries its type, and the handler fills at most the one payload
 * property matching that type.
 */
using API.Services.Responses;
using MediatR;
using SeldeZo.Domain.Apps.Models.Enums;
using SeldeZo.Domain.Prescription.Medication.Models;
using Newtonsoft.Json;

namespace SeldeZo.Application.Services.Prescription.Medication.Query.GetMedicationGenericNotification
{
    public class GetMedicationGenericNotificationQuery : IRequest<ServiceResponseWithSuccess<NotificationGeneric>>
    {
        public GetMedicationGenericNotificationQuery(NotificationType notificationType)
        {
            this.NotificationType = notificationType;
        }

        public NotificationType NotificationType { get; }
    }

    public class NotificationGeneric {
        public NotificationGeneric(NotificationType notificationType)
        {
            this.NotificationType = notificationType;
        }

        /// <summary>
        /// Required.Always makes Json.NET reject JSON that lacks this property when deserializing.
        /// </summary>
        [JsonProperty(Required = Required.Always)]
        public NotificationType NotificationType { get; set; }

        public NotificationAddPatientMedication AddPatientMedication { get; set; }

        public NotificationTakePatientMedicationAlert TakePatientMedicationAlert { get; set; }
    }

}
