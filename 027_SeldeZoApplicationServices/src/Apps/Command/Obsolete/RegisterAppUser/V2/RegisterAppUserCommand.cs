/*
 * Immutable MediatR request for V2 app user registration: a list of patient Identifier values
 * replaces the single identifier, alongside device details and an optional authenticated app user
 * id, and the answer is ServiceResponse<RegisterAppUserCommandResponse>.
 */
using API.Services.Responses;
using SeldeZo.Domain.Apps.Models.Enums;
using MediatR;
using System.Collections.Generic;

namespace SeldeZo.Application.Services.Apps.Command.Obsolete.RegisterAppUser.V2
{
    public class RegisterAppUserCommand : IRequest<ServiceResponse<RegisterAppUserCommandResponse>>
    {
        /// <summary>
        /// The caller's list reference is stored as given, so later changes to that list show
        /// through this property.
        /// </summary>
        public List<Identifier> PatientIdentifiers { get; }
        /// <summary>
        /// Not nullable, so every V2 request names a device type.
        /// </summary>
        public DeviceType DeviceType { get; }
        public string DeviceName { get; }
        public string NotificationSystemIdentifier { get; }
        public string PushKitNotificationSystemIdentifier { get; }
        public string DeviceInfo { get; }
        public int? AuthenticatedAppUserId { get; }

        public RegisterAppUserCommand(
            List<Identifier> patientIdentifiers,
            DeviceType deviceType,
            string deviceName,
            string notificationSystemIdentifier,
            string pushKitNotificationSystemIdentifier,
            string deviceInfo,
            int? authenticatedAppUserId
        )
        {
            PatientIdentifiers = patientIdentifiers;
            PushKitNotificationSystemIdentifier = pushKitNotificationSystemIdentifier;
            DeviceInfo = deviceInfo;
            AuthenticatedAppUserId = authenticatedAppUserId;
            DeviceType = deviceType;
            DeviceName = deviceName;
            NotificationSystemIdentifier = notificationSystemIdentifier;
        }
    }
}
