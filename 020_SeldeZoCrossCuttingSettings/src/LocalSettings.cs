/*
 * Carries optional local overrides and writes them onto root settings objects that are already
 * built. Each Replace method copies a value only when it is present, so empty strings and null
 * booleans leave the target untouched. A partial local file therefore overrides only what it
 * names. The methods change the passed objects in place.
 */
using System;
using SeldeZo.CrossCutting.Settings.Settings;

namespace SeldeZo.CrossCutting.Settings
{
    public class LocalSettings
    {
        public string GarvaTecLegacyServices { get; set; }
        public string DalneLio { get; set; }
        public string SeldeZo { get; set; }
        /// <summary>
        /// Nullable so that an absent value keeps the stored setting, while an explicit false still
        /// overrides it.
        /// </summary>
        public bool? RequireHTTPS { get; set; }
        public bool? IOSAppEnabled { get; set; }
        public bool? AndroidAppEnabled { get; set; }

        public void ReplaceServiceAddress(IRootApiServicesAddresses rootApiServicesAddresses)
        {

            // The text must be an absolute URI. Going through the GarvaTecLegacyServices setter
            // also appends GarvaTecLegacyServices.svc, as it does for stored rows.
            if (!string.IsNullOrEmpty(GarvaTecLegacyServices))
                rootApiServicesAddresses.GarvaTecLegacyServices = new Uri(GarvaTecLegacyServices);

            if (!string.IsNullOrEmpty(DalneLio))
                rootApiServicesAddresses.DalneLio = new Uri(DalneLio);

            if (!string.IsNullOrEmpty(this.SeldeZo))
                rootApiServicesAddresses.SeldeZo = new Uri(this.SeldeZo);
        }
        public void ReplaceSecuritySettings(IRootApiSettings rootApiSettings)
        {
            if (RequireHTTPS.HasValue)
                rootApiSettings.SecuritySettings.RequireHTTPS = RequireHTTPS.Value;
        }
        
        public void ReplaceAppNotificationsSettings(IRootTeleconsultationSettings rootTeleconsultationSettings)
        {
            if (IOSAppEnabled.HasValue)
                rootTeleconsultationSettings.PushNotificationsSettings.IOSAppEnabled = IOSAppEnabled.Value;
            
            if (AndroidAppEnabled.HasValue)
                rootTeleconsultationSettings.PushNotificationsSettings.AndroidAppEnabled = AndroidAppEnabled.Value;
        }
    }
}
