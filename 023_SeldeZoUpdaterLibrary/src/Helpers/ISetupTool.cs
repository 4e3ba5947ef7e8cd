/*
 * Reads version strings of the three application packages; SetupTool implements it.
 */
namespace SeldeZoUpdater.Library.Helpers
{
    public interface ISetupTool
    {
        string GetSeldeZoVersion();
        string GetDalneLioVersion();
        string GetGarvaTecLegacyServicesVersion();
    }
}
