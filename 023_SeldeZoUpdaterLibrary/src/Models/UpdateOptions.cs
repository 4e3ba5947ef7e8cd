namespace SeldeZoUpdater.Library.Models
{
    /// <summary>
    /// SeldeZo, DalneLio and GarvaTecLegacyServices are the website names used
    /// for every IIS lookup. DalneLioVersionToBeInstalled must parse as System.Version,
    /// for example "2.1"; a bare "2" throws.
    /// </summary>
    public class UpdateOptions
    {
        public UpdateOptions(string seldeZo, string dalneLio, string garvaTecLegacyServices, string dalneLioVersionToBeInstalled, DalneLioCertificate dalneLioCertificate)
        {
            SeldeZo = seldeZo;
            DalneLio = dalneLio;
            GarvaTecLegacyServices = garvaTecLegacyServices;
            DalneLioVersionToBeInstalled = dalneLioVersionToBeInstalled;
            DalneLioCertificate = dalneLioCertificate;
        }

        public string SeldeZo { get; set; }

        public string DalneLio { get; set; }

        public string GarvaTecLegacyServices { get; set; }

        public string DalneLioVersionToBeInstalled { get; set; }

        public DalneLioCertificate DalneLioCertificate { get; set; }
    }
}
