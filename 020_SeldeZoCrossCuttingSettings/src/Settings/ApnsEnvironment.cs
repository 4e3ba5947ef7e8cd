/*
 * Names the two APNs push environments, development and production.
 */
namespace SeldeZo.CrossCutting.Settings.Settings
{
    public enum ApnsEnvironment
    {
        DEVELOPMENT,
        PRODUCTION
    }
}
