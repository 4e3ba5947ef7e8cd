/*
 * Builds a NotificationGeneric for the requested type and always returns it as a success. The type
 * is copied onto the result, and the switch fills only the payload property for that type by
 * calling that model's Create factory, leaving the other payload null.
 */
using API.Services.Responses;
using MediatR;
using SeldeZo.Application.Services.Prescription.Medication.Common;
using SeldeZo.Domain.Apps.Models.Enums;
using System.Threading;
using System.Threading.Tasks;

namespace SeldeZo.Application.Services.Prescription.Medication.Query.GetMedicationGenericNotification
{
    public class GetMedicationGenericNotificationQueryHandler : IRequestHandler<GetMedicationGenericNotificationQuery, ServiceResponseWithSuccess<NotificationGeneric>>
    {
        public GetMedicationGenericNotificationQueryHandler()
        {
        }

        /// <summary>
        /// Nothing here is awaited, so the task completes synchronously.
        /// </summary>
        public async Task<ServiceResponseWithSuccess<NotificationGeneric>> Handle(GetMedicationGenericNotificationQuery request, CancellationToken cancellationToken)
        {
            NotificationGeneric result = new NotificationGeneric(notificationType: request.NotificationType);

            switch (request.NotificationType)
            { 
                case NotificationType.AddPatientMedication:
                    result.AddPatientMedication = SeldeZo.Domain.Prescription.Medication.Models.NotificationAddPatientMedication.Create();
                    break;
                case NotificationType.TakePatientMedicationAlert:
                    result.TakePatientMedicationAlert = SeldeZo.Domain.Prescription.Medication.Models.NotificationTakePatientMedicationAlert.Create();
                    break;
                // Any other type still yields a success: only the type is set, and both payload
                // properties stay null.
                default:
                    break;
            }

            return ServiceResponseWithSuccess<NotificationGeneric>.Success(result);
        }
    }
}
