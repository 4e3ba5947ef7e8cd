/*
 * Describes a client application: its identifiers, links, enabled and production flags, target
 * device type, push credentials, versions and allowed notification types. The private constructor
 * forces outside code through `Create`, which fills the credential and flag values from its
 * arguments. `Create` also sets fixed defaults for the agreement and FAQ paths.
 */
using SeldeZo.Domain.Apps.Models.Enums;
using System.Collections.Generic;

namespace SeldeZo.Domain.Apps.Models
{
    public class Application
    {
        public int Id { get; set; }
        public bool IsDeleted { get; set; }
        public string Name { get; set; }
        public string BundleId { get; set; }
        public string EulaUrl { get; set; }
        public string FaqUrl { get; set; }

        public List<ApplicationVersion> ApplicationVersions { get; set; }
        public bool AppEnabled { get; set; }
        public bool IsProduction { get; set; }
        public DeviceType DeviceType { get; set; }
        public string AuthorizationKey { get; set; }
        public string SenderId { get; set; }
        public string VoipCertificateThumbprint { get; set; }
        public string CertificateThumbprint { get; set; }
        public List<ApplicationNotificationType> ApplicationNotificationTypes { get; set; }

        
        /// <summary>
        /// Private so that `Create` is the only public way to build an instance.
        /// </summary>
        private Application()
        {
        }


        /// <summary>
        /// `Id` keeps its default of 0 and `IsDeleted` stays false. `ApplicationVersions` starts as
        /// an empty list so callers can add to it at once. `ApplicationNotificationTypes` is not
        /// assigned and stays null. `EulaUrl` and `FaqUrl` always get the same relative paths,
        /// whatever the arguments.
        /// </summary>
        public static Application Create(string name, string bundleId, bool enabled, 
                                         bool production, DeviceType deviceType, 
                                         string authorizationKey, string senderId, 
                                         string voipCertificateThumbprint, string certificateThumbprint)
        {
            return new()
            {
                BundleId = bundleId,
                Name = name,
                EulaUrl = "html/agreement.html",
                FaqUrl = "html/faqs.html",
                ApplicationVersions = new List<ApplicationVersion>(),
                AppEnabled = enabled,
                AuthorizationKey = authorizationKey,
                CertificateThumbprint = certificateThumbprint,
                DeviceType = deviceType,
                IsProduction = production,
                SenderId = senderId,
                VoipCertificateThumbprint = voipCertificateThumbprint
            };
        }
    }
}
