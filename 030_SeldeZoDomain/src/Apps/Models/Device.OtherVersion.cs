/*
 * Describes a registered device of one application: its device type, notification system
 * identifiers, timestamps and app users. Every property has a private setter and no constructor is
 * declared, so outside code can only read these values.
 */
using SeldeZo.Domain.Apps.Models.Enums;
using System;
using System.Collections.Generic;

namespace SeldeZo.Domain.Apps.Models
{
    public class Device
    {
        public int Id { get; private set; }
        public int ApplicationId { get; private set; }
        public DeviceType PkDeviceType { get; private set; }
        public string NotificationSystemIdentifier { get; private set; }
        public string PKPushNotificationSystemIdentifier{ get; private set; }
        public DateTime DateCreate { get; private set; }
        public DateTime DateUpdate { get; private set; }            
        public List<AppUser> AppUsers { get; private set; }
    }
}
