using SeldeZo.CrossCutting.Settings;
using EvbeRen.Interfaces;

namespace SeldeZo.API.Settings
{
    /// <summary>
    /// Exposes addresses and the connection string to the extensions library. Building it requires
    /// both the identity and the SeldeZo addresses to be non-null, since AbsoluteUri is read from
    /// each.
    /// </summary>
    public class ExtensionApiSettings : IExtensionApiSettings
    {
        public ExtensionApiSettings(IRootApiServicesAddresses serviceAddress, string garvaTecConnectionString)
        {
            DalneLioServer = serviceAddress.DalneLio.AbsoluteUri;
            SeldeZoServer = serviceAddress.SeldeZo.AbsoluteUri;
            GarvaTecConnectionString = garvaTecConnectionString;
        }

        public string DalneLioServer { get; }
        public string GarvaTecConnectionString { get; }
        public string ClientId => "M1Extensions";
        public string ClientSecret => "<CLIENT_SECRET>";
        public string SeldeZoServer { get; }
    }
}
