using Newtonsoft.Json;

namespace SeldeZo.Contracts.V3.Models.Apps
{
    /// <summary>
    /// Represents the result for GetAppUserIdentifierType operation
    /// </summary>
    public class GetAppUserIdentifierTypeResult
    {
        /// <summary>
        /// Identifier type (email/phone number)
        /// </summary>
        [JsonProperty(Required = Required.Always)]
        public GetAppUserIdentifierType AppUserIdentifierType { get; set; }

        /// <summary>
        /// Identifier type name (email/phone number)
        /// </summary>
        [JsonProperty(Required = Required.Always)]
        public string AppUserIdentifierTypeName { get; set; }
    }

}
