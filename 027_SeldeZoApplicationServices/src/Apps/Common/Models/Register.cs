/*
 * Registration data mapped from RegisterCommand by matching names. The handler passes it to
 * RegisterAsync together with the loaded app user.
 */
using SeldeZo.Application.Services.Apps.Command.Register;
using SeldeZo.Application.Services.Helpers;

namespace SeldeZo.Application.Services.Apps.Common.Models
{
    public class Register : IMapFrom<RegisterCommand>
    {

        public string ApplicationBundleId { get; set; }

        public string DeviceName { get; set; }

        public string NotificationSystemIdentifier { get; set; }

        public string PushKitNotificationSystemIdentifier { get; set; }

        public string DeviceInfo { get; set; }

        public int AppUserId { get; set; }

    }

}
