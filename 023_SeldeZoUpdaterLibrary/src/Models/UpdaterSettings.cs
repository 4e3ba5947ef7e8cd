/*
 * Folder names, relative to the working directory, where steps look for package contents, updater
 * executables and the certificate rollover tool.
 */
namespace SeldeZoUpdater.Library.Models
{
    public class UpdaterSettings
    {
        public string SeldeZoFolderName { get; set; }
        public string GarvaTecLegacyServicesFolderName { get; set; }
        public string DalneLioFolderName { get; set; }
        public string SeldeZoUpdaterFolderName { get; set; }
        public string DalneLioUpdaterFolderName { get; set; }
        public string DalneLioCertificateRolloverPath { get; set; }
    }
}
