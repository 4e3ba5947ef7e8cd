/*
 * Certificate file path and password handed to the rollover tool; an empty path makes the tool run
 * without importing a file.
 */
namespace SeldeZoUpdater.Library.Models
{
    public class DalneLioCertificate
    {
        public DalneLioCertificate(string certificateFilePath, string certificatePassword)
        {
            CertificateFilePath = certificateFilePath;
            CertificatePassword = certificatePassword;
        }

        public string CertificateFilePath { get; set; }

        public string CertificatePassword { get; set; }
    }
}
