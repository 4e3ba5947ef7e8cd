/*
 * MediatR request to register a device for the patient linked to an app user;
 * RegisterPatientCommandHandler answers with ServiceResponse<RegisterPatientResult>. The
 * constructor fills every property, though each also has a public setter.
 */
using API.Services.Responses;
using SeldeZo.Domain.Apps.Models.Enums;
using MediatR;

namespace SeldeZo.Application.Services.Apps.Command.Obsolete.RegisterPatient
{
    public class RegisterPatientCommand : IRequest<ServiceResponse<RegisterPatientResult>>
    {
        public int AppUserId { get; set; }
        public DeviceType DeviceType { get; set; }
        public string NotificationSystemIdentifier { get; set; }
        public long UserId { get; set; }
        /// <summary>
        /// May be null; the handler passes it as given to the device lookup and to a new
        /// PatientApplicationDevice.
        /// </summary>
        public int? ExternalContactId { get; set; }

        public RegisterPatientCommand(int appUserId, long userId, int? externalContactId, DeviceType deviceType, string notificationSystemIdentifier)
        {
            AppUserId = appUserId;
            DeviceType = deviceType;
            NotificationSystemIdentifier = notificationSystemIdentifier;
            UserId = userId;
            ExternalContactId = externalContactId;
        }
    }
}
