/*
 * Paths of the DLLs whose file version is reported for GarvaTec legacy services and server sites,
 * relative to the site's physical folder; on Windows, Path.Combine gives bin\GarvaTecServer.dll.
 */
namespace Setup.Common.IIS.Models
{
    public static class ConstantWebsiteVersionFile
    {
        public static string GarvaTecLegacyServicesVersionFile
        {
            get
            {
                return System.IO.Path.Combine("bin", "GarvaTec.LegacyServices.dll");
            }
        }
        public static string GarvaTecServerVersionFile
        {
            get
            {
                return System.IO.Path.Combine("bin", "GarvaTecServer.dll");
            }
        }
    }
}
