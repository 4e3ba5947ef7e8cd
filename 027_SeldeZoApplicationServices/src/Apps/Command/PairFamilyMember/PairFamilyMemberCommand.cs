/*
 * Immutable MediatR request to pair a family member's device with a hospitalized patient by
 * pairing code; PairFamilyMemberCommandHandler answers with
 * ServiceResponse<PairFamilyMemberResult>.
 */
using API.Services.Responses;
using SeldeZo.Domain.Apps.Models.Enums;
using MediatR;

namespace SeldeZo.Application.Services.Apps.Command.PairFamilyMember
{
    public class PairFamilyMemberCommand : IRequest<ServiceResponse<PairFamilyMemberResult>>
    {
        /// <summary>
        /// Compared with the external contact's ValidationCode in the handler's query, then used
        /// again to load that contact.
        /// </summary>
        public string PairingCode { get; }
        public DeviceType DeviceType { get; }
        public string ApplicationBundleId { get; }
        public string NotificationSystemIdentifier { get; }
        /// <summary>
        /// Recorded as the insert user of the patient pairing.
        /// </summary>
        public long UserId { get; }
        public string DeviceName { get; }

        public PairFamilyMemberCommand(string pairingCode, DeviceType deviceType, string applicationBundleId, string notificationSystemIdentifier, long userId, string deviceName)
        {
            PairingCode = pairingCode;
            DeviceType = deviceType;
            ApplicationBundleId = applicationBundleId;
            NotificationSystemIdentifier = notificationSystemIdentifier;
            UserId = userId;
            DeviceName = deviceName;
        }
    }
}
