/*
 * Returns an app user's identifier type both as the enum value and as a name string, and both are
 * required.
 */
using Newtonsoft.Json;

namespace SeldeZo.Contracts.Mobile.V1.Models.Apps
{
    public class GetAppUserIdentifierTypeResult
    {
        [JsonProperty(Required = Required.Always)]
        public AppUserIdentifierType AppUserIdentifierType { get; set; }
        [JsonProperty(Required = Required.Always)]
        public string AppUserIdentifierTypeName { get; set; }
    }
}
