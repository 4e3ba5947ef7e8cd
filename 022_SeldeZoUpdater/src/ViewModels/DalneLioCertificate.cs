/*
 * Holds an optional certificate file path and password and checks that they belong together.
 */
using ChangeTracking;
using SeldeZoUpdater.Library.Helpers;

namespace SeldeZoUpdater.ViewModels
{
    public class DalneLioCertificate
    {
        private readonly ToolsCollection toolsCollection;

        public DalneLioCertificate(ToolsCollection toolsCollection)
        {
            this.toolsCollection = toolsCollection; 
        }

        public DalneLioCertificate() { }

        /// <summary>
        /// True when no file is chosen or a password is given; for example, a file with a blank
        /// password gives false.
        /// </summary>
        public bool AllRequiredFieldsAreFilled => 
            string.IsNullOrWhiteSpace(CertificateFilePath) || !string.IsNullOrWhiteSpace(CertificatePassword);         

        public virtual string CertificateFilePath { get; set; }

        public virtual string CertificatePassword { get; set; }

        /// <summary>
        /// Calls the certificate tool only when both values are set, and only then needs
        /// toolsCollection, which the parameterless constructor leaves null.
        /// </summary>
        public bool Validate() =>
          string.IsNullOrWhiteSpace(CertificateFilePath) ||
          string.IsNullOrWhiteSpace(CertificatePassword) ||
          toolsCollection.CertificateTool.ValidateCertificatePassword(CertificateFilePath, CertificatePassword);
        
    }
}
