/*
 * Immutable summary of one store certificate as CertificateTool builds it: formatted subject and
 * issuer, expiry, friendly name, and the certificate hash both as bytes and as a hex string.
 * Values are set only in the constructor and stored as passed.
 */
using System;

namespace Setup.Common.Certificates.Models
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
        public byte[] CertificateHash { get; }
        public string CertificateHashString { get; }
    }
}
