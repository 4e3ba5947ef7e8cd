/*
 * Grant types a client may use. StringEnumConverter writes and reads them by name, e.g.
 * "RefreshToken", not by number.
 */
using Newtonsoft.Json;
using Newtonsoft.Json.Converters;

namespace DalneLio.Controllers.Contracts
{
    [JsonConverter(typeof(StringEnumConverter))]
    public enum GrantType
    {
        ClientCredentials,
        Password,
        RefreshToken,
        Delegation,
        Patient,
        Dalteno,
        User
    }
}
