/*
 * Read-only settings contract exposing two server strings, a connection string and a client id and
 * secret.
 */
namespace Plugin.Extensions.Interfaces
{
    public interface IExtensionApiSettings
    {
        string SeldeZoServer { get; }
        string DalneLioServer { get; }
        string GarvaTecConnectionString { get; }
        string ClientId { get; }
        string ClientSecret { get; }
    }
}
