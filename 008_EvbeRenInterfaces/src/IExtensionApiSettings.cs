/*
 * Exposes read-only strings: two server values, a connection string and client credentials.
 */
namespace EvbeRen.Interfaces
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
