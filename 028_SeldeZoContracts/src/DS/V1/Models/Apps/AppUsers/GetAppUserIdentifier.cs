using Newtonsoft.Json;

namespace SeldeZo.Contracts.DS.V1.Models.Apps.AppUsers
{
    /// <summary>
    /// Same shape as CreatedAppUserIdentifier.
    /// </summary>
    public class GetAppUserIdentifier
    {
        /// <summary>
        /// Id assigned to the <see cref="AppUser"/> object in Geoméd.
        /// </summary>
        [JsonProperty(Required = Required.Always)]
        public int Id { get; set; }
    }
}
