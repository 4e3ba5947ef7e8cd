/*
 * Carries everything the pairing-code handler needs to send a one-time pairing code to a patient's
 * phone and tie it to a device. That covers how to identify the patient (an identifier and its
 * type), the device (name, type, description and the standard and PushKit notification ids), an
 * optional application bundle id, the acting user, and the mobile number split into calling code
 * and local number. The handler joins those two parts into one string. All values are set once in
 * the constructor and are read-only.
 */
using API.Services.Responses;
using SeldeZo.Domain.Apps.Models.Enums;
using MediatR;

namespace SeldeZo.Application.Services.Apps.Command.GeneratePairingCode
{
    public class GeneratePairingCodeCommand : IRequest<ServiceResponseWithVoidOrError<GeneratePairingCodeCommandErrorCode>>
    {
        public string PatientIdentifier { get; }

        public AppUserIdentifierType IdentifierType { get; }

        public DeviceType DeviceType { get; }

        public string DeviceName { get; }

        public string NotificationSystemIdentifier { get; }

        public string PushKitNotificationSystemIdentifier { get; }

        public string DeviceInfo { get; }

        public long InsertUser { get; }

        /// <summary>
        /// Nullable. When it is set, the handler takes the device type from the matching
        /// application record instead of from DeviceType.
        /// </summary>
        public string? ApplicationBundleId { get; }

        public string PatientMobileCountryCallingCode { get; }

        public string PatientMobileNumber { get; }

        public GeneratePairingCodeCommand(string patientIdentifier, AppUserIdentifierType identifierType, DeviceType deviceType, string deviceName, string notificationSystemIdentifier, string pushKitNotificationSystemIdentifier, string deviceInfo, long insertUser, string applicationBundleId, string patientMobileCountryCallingCode, string patientMobileNumber)
        {
            PatientIdentifier = patientIdentifier;
            IdentifierType = identifierType;
            DeviceType = deviceType;
            DeviceName = deviceName;
            NotificationSystemIdentifier = notificationSystemIdentifier;
            PushKitNotificationSystemIdentifier = pushKitNotificationSystemIdentifier;
            DeviceInfo = deviceInfo;
            InsertUser = insertUser;
            ApplicationBundleId = applicationBundleId;
            PatientMobileCountryCallingCode = patientMobileCountryCallingCode;
            PatientMobileNumber = patientMobileNumber;
        }
    }
}
