/*
 * Reads SenderId and AppKey from the PushNotificationsSettings.FcmSettings group. Both rows must
 * exist at construction, but their values are checked only when read, through EnsureIsFilled.
 */
using SeldeZo.CrossCutting.Helpers;
using System;
using System.Collections.Generic;
using System.Linq;

namespace SeldeZo.CrossCutting.Settings.Settings
{
    public class FcmSettings
    {
        private string senderId;
        private string appKey;

        public FcmSettings(List<TeleconsultationSetting> teleconsultationSettings)
        {
            var settings = teleconsultationSettings.Where(x => x.Group == "PushNotificationsSettings.FcmSettings");

            // An absent group throws ArgumentNullException even though the list itself is not
            // null.
            if (!settings.Any())
                throw new ArgumentNullException("FcmSettings");

            this.SenderId = settings.First(x => x.Property == "SenderId").Value;
            this.AppKey = settings.First(x => x.Property == "AppKey").Value;
        }

        public string SenderId { get => senderId.EnsureIsFilled("SenderId"); private set => senderId = value; }
        public string AppKey { get => appKey.EnsureIsFilled("AppKey"); private set => appKey = value; }
    }
}
