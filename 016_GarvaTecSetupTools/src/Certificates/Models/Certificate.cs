/*
 * Immutable snapshot of a store certificate used by CertificateTool; all six values are set once
 * in the constructor and exposed through get-only properties.
 */
using System;

namespace GarvaTec.SetupTools.Certificates.Models
{
    public class Certificate
    {
        public Certificate(string issuedTo, string issuedBy, DateTime expirationDate, string friendlyName, byte[] certificateHash, string certificateHashString)
        {
            IssuedTo = issuedTo;
            IssuedBy = issuedBy;
            ExpirationDate = expirationDate;
            FriendlyName = friendlyName;
            CertificateHash = certificateHash;
            CertificateHashString = certificateHashString;
        }

        public string IssuedTo { get; }
        public string IssuedBy { get; }
        public DateTime ExpirationDate { get; }
        public string FriendlyName { get; }
        /// <summary>
        /// The array is kept as passed, without a copy.
        /// </summary>
        public byte[] CertificateHash { get; }
        public string CertificateHashString { get; }
    }
}
