/*
 * Reads push settings from rows in group PushNotificationsSettings.ApnsSettings. Parsing happens
 * once in the constructor, and failures are held back until a property is read. An Environment
 * value that does not parse as ApnsEnvironment leaves the field null, and its getter then throws
 * ArgumentException. The string getters pass their stored values through EnsureIsFilled.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using SeldeZo.CrossCutting.Helpers;

namespace SeldeZo.CrossCutting.Settings.Settings
{
    public class ApnsSettings
    {
        private string certificateThumbprint;
        private string appBundleId;
        private ApnsEnvironment? environment;


        public ApnsSettings(List<TeleconsultationSetting> teleconsultationSettings)
        {
            var settings = teleconsultationSettings.Where(x => x.Group == "PushNotificationsSettings.ApnsSettings");

            // A missing group throws here; a missing property row makes First throw
            // InvalidOperationException.
            if (!settings.Any())
                throw new ArgumentNullException("ApnsSettings");

            if (Enum.TryParse(settings.First(x => x.Property == "Environment").Value, out ApnsEnvironment env))
                this.Environment = env;

            this.CertificateThumbprint = settings.First(x => x.Property == "CertificateThumbprint").Value;
            this.AppBundleId = settings.First(x => x.Property == "AppBundleId").Value;
        }

        public ApnsEnvironment Environment { get => environment ?? throw new ArgumentException("Environment"); private set => environment = value; }
        public string CertificateThumbprint { get => this.certificateThumbprint.EnsureIsFilled("CertificateThumbprint"); private set => certificateThumbprint = value; }
        public string AppBundleId { get => appBundleId.EnsureIsFilled("AppBundleId"); private set => appBundleId = value; }
    }
}
