/*
 * Gives paths, relative to a site folder, of bin assemblies whose file version IISTool reports in
 * place of the marker file's version; a site whose folder lacks this file is not returned.
 */
namespace GarvaTec.SetupTools.IIS.Models
{
    public static class ConstantWebsiteVersionFile
    {
        public static string GarvaTecLegacyServicesVersionFile
        {
            get
            {
                return "bin\\GarvaTec.LegacyServices.dll";
            }
        }

        public static string GarvaTecServerVersionFile
        {
            get
            {
                return "bin\\GarvaTecServer.dll";
            }
        }
    }
}
