using Newtonsoft.Json;

namespace SeldeZo.Contracts.DS.V1.Models.Apps.AppUsers
{
    /// <summary>
    /// Links an existing patient to an existing app user; both ids are required, and 0 is not
    /// rejected here.
    /// </summary>
    public class PairPatient
    {
        /// <summary>
        /// Patient id in Geoméd.
        /// </summary>
        [JsonProperty(Required = Required.Always)]
        public int PatientId { get; set; }

        /// <summary>
        /// App user id in Geoméd.
        /// </summary>
        [JsonProperty(Required = Required.Always)]
        public int AppUserId { get; set; }
    }
}
