/*
 * Declares the certificate operations used during setup: querying and listing the local machine
 * Personal store, creating, importing and exporting certificates, granting an IIS application pool
 * access to a private key, and checking key usage and PFX passwords. Thumbprints identify
 * certificates across these calls.
 */
using GarvaTec.SetupTools.Certificates.Models;
using System.Collections.Generic;

namespace GarvaTec.SetupTools.Certificates
{
    public interface ICertificateTool
    {
        bool CertificateCanBeUsedForDigitalSignature(string thumbprint);
        string CreateCertificate(string friendlyName, int expiresInYears, string applicationPoolWithAccessToCertificate);
        void ExportCertificate(string filePath, string certificateHash, string certificatePassword);
        Certificate? GetLocalMachineCertificateByThumbprint(string thumbprint);
        void GiveAccessToCertificatePrivateKeys(string thumbprint, string applicationPoolWithAccessToCertificate);
        string ImportCertificate(string certificatePath, string certificatePassword, string applicationPoolWithAccessToCertificate);
        List<Certificate> ListLocalMachineCertificates();
        List<Certificate> ListLocalMachineSSLCertificates();
        bool ValidateCertificatePassword(string certificatePath, string certificatePassword);
    }
}
