/*
 * Holds the three certificate thumbprints read from rows whose Group is "Certificate". The signing
 * and encryption getters pass their values through EnsureIsFilled when read, while the validation
 * thumbprint is returned unchecked.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using SeldeZo.CrossCutting.Helpers;

namespace DalneLio.Settings
{
    public class Certificate
    {
        private string signingCertificateThumbprint = null;
        private string validationCertificateThumbprint = null;
        private string encryptionCertificateThumbprint = null;

        /// <summary>
        /// Each of the three Property rows must exist, because First throws
        /// InvalidOperationException when nothing matches. If a property appears twice, the first
        /// row returned by the query wins.
        /// </summary>
        public Certificate(List<Setting> apiSettings)
        {
            var certificateGroup = apiSettings.Where(x => x.Group == "Certificate");
            if (!certificateGroup.Any())
            {
                throw new ArgumentNullException("Certificate");
            }
            SigningCertificateThumbprint = certificateGroup.First(x => x.Property == "SigningCertificateThumbprint").Value;
            ValidationCertificateThumbprint = certificateGroup.First(x => x.Property == "ValidationCertificateThumbprint").Value;
            EncryptionCertificateThumbprint = certificateGroup.First(x => x.Property == "EncryptionCertificateThumbprint").Value;
        }

        public string SigningCertificateThumbprint
        {
            get
            {
                return signingCertificateThumbprint.EnsureIsFilled(nameof(SigningCertificateThumbprint));
            }
            private set
            {
                signingCertificateThumbprint = value;
            }
        }
        /// <summary>
        /// There is no EnsureIsFilled call here, so null or empty comes back as it is; Startup
        /// skips the validation certificate in that case.
        /// </summary>
        public string ValidationCertificateThumbprint
        {
            get
            {
                return validationCertificateThumbprint;
            }
            private set
            {
                validationCertificateThumbprint = value;
            }
        }
        public string EncryptionCertificateThumbprint
        {
            get
            {
                return encryptionCertificateThumbprint.EnsureIsFilled(nameof(EncryptionCertificateThumbprint));
            }
            private set
            {
                encryptionCertificateThumbprint = value;
            }
        }
    }
}
