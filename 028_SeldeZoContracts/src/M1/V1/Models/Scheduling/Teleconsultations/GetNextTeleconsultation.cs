using Newtonsoft.Json;

namespace SeldeZo.Contracts.M1.V1.Models.Scheduling.Teleconsultations
{
    /// <summary>
    /// Model for get next teleconsultation.
    /// </summary>
    public class GetNextTeleconsultation
    {
        #region Properties

        /// <summary>
        /// Gets or sets teleconsultation waiting room key.
        /// </summary>
        [JsonProperty(Required = Required.Always)]
        public int WaitingRoomId { get; set; }

        /// <summary>
        /// Gets or sets person key.
        /// </summary>
        [JsonProperty(Required = Required.Always)]
        public int PersonId { get; set; }

        #endregion
    }
}
