/*
 * Reads the IMPAnatomicPathologySettings group from the API domain into plain properties. Text
 * values are stored as given. The two Guids and the endpoint are converted, and each stays null
 * when its text is unusable. Nothing is checked on read, so callers must handle null.
 */
namespace SeldeZo.CrossCutting.Settings.Settings
{
    using System;
    using System.Collections.Generic;
    using System.Linq;
    using static ApiSettingConst;

    public class IMPAnatomicPathologySettings
    {
        public string ApiAccessId { get; private set; }

        public string ExternalEntityCode { get; set; }

        public string SendingFacilityCode { get; private set; }

        public string AuthenticationCertificateThumbprint { get; private set; }

        public Guid? TaskResultNotificationId { get; private set; }

        /// <summary>
        /// Filled from the TaskResultSensitiveId key; null when that value is not a valid Guid.
        /// </summary>
        public Guid? TaskResulSensitiveId { get; private set; }

        public Uri ServiceEndpoint { get; private set; }

        public IMPAnatomicPathologySettings(List<ApiSetting> apiSettings)
        {
            var query = apiSettings.Where(x => x.Domain == DomainAPI && x.Group == GroupIMPAnatomicPathologySettings);

            if (!query.Any())
            {
                throw new ArgumentNullException(nameof(IMPAnatomicPathologySettings));
            }

            // Each First call throws InvalidOperationException when its key has no row, so all
            // seven keys must exist even if their values are empty.
            this.ApiAccessId = query.First(x => x.Property == PropertyIMPAnatomicPathologySettingsApiAccessId).Value;

            this.ExternalEntityCode = query.First(x => x.Property == PropertyIMPAnatomicPathologySettingsExternalEntityCode).Value;

            this.SendingFacilityCode = query.First(x => x.Property == PropertyIMPAnatomicPathologySettingsSendingFacilityCode).Value;

            this.AuthenticationCertificateThumbprint = query.First(x => x.Property == PropertyIMPAnatomicPathologySettingsAuthenticationCertificateThumbprint).Value;

            // Guid.TryParse accepts the common Guid layouts, with or without braces or hyphens;
            // anything else leaves the property null.
            if (Guid.TryParse(query.First(x => x.Property == PropertyIMPAnatomicPathologySettingsTaskResultSensitiveId).Value, out Guid taskResultSensitive))
            {
                this.TaskResulSensitiveId = taskResultSensitive;
            }

            if (Guid.TryParse(query.First(x => x.Property == PropertyIMPAnatomicPathologySettingsTaskResultNotificationId).Value, out Guid taskResultNotification))
            {
                this.TaskResultNotificationId = taskResultNotification;
            }
            
            // A blank endpoint leaves ServiceEndpoint null, but non-blank text that is not an
            // absolute URI makes the Uri constructor throw UriFormatException.
            if (!string.IsNullOrWhiteSpace(query.First(x => x.Property == PropertyIMPAnatomicPathologySettingsServiceEndpoint).Value))
            {
                this.ServiceEndpoint = new Uri(query.First(x => x.Property == PropertyIMPAnatomicPathologySettingsServiceEndpoint).Value);
            }
        }
    }
}
