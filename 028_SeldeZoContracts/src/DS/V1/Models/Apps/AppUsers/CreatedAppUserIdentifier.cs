using Newtonsoft.Json;

namespace SeldeZo.Contracts.DS.V1.Models.Apps.AppUsers
{
    /// <summary>
    /// Holds only the id; other app user data is not returned.
    /// </summary>
    public class CreatedAppUserIdentifier
    {
        /// <summary>
        /// Id assigned to the <see cref="AppUser"/> object in Geoméd.
        /// </summary>
        [JsonProperty(Required = Required.Always)]
        public int Id { get; set; }
    }
}
