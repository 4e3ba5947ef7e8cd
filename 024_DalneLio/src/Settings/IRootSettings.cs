/*
 * Exposes the settings groups as read-only properties: user and Dalteno authentication,
 * certificate, security and service address.
 */
using DalneLio.Settings.Groups;

namespace DalneLio.Settings
{
    public interface IRootSettings
    {
        UserAuthentication UserAuthentication { get; }
        Certificate Certificate { get;}
        SecuritySettings SecuritySettings { get; }
        ServiceAddress ServiceAddress { get; }
        DaltenoAuthentication DaltenoAuthentication { get; }
    }
}
