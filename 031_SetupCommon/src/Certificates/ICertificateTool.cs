/*
 * Contract for certificate work on the local machine: signature-usage checks; creating, exporting,
 * importing and looking up certificates; listing all of them or only the
 * server-authentication-capable ones; granting an IIS application pool access to private keys; and
 * testing a PFX password. Certificates are identified by thumbprint strings.
 */
using Setup.Common.Certificates.Models;
using System.Collections.Generic;
using System.Security.Cryptography.X509Certificates;

namespace Setup.Common.Certificates
{
    public interface ICertificateTool
    {
        bool CertificateCanBeUsedForDigitalSignature(string thumbprint);
        string CreateCertificate(string friendlyName, int expiresInYears, string applicationPoolWithAccessToCertificate);
        void ExportCertificate(string filePath, string certificateHash, string certificatePassword);
        Certificate GetLocalMachineCertificateByThumbprint(string thumbprint);
        void GiveAccessToCertificatePrivateKeys(string thumbprint, string applicationPoolWithAccessToCertificate);
        string ImportCertificate(string certificatePath, string certificatePassword, string applicationPoolWithAccessToCertificate);
        List<Certificate> ListLocalMachineCertificates();
        List<Certificate> ListLocalMachineSSLCertificates();
        bool ValidateCertificatePassword(string certificatePath, string certificatePassword);
    }
}
