using Newtonsoft.Json;

namespace SeldeZo.Contracts.V3.Models.Scheduling.Teleconsultation
{
    /// <summary>
    /// Simulate claim contract
    /// </summary>
    public class SimulateClaim
    {
        /// <summary>
        /// App user id
        /// </summary>
        [JsonProperty(Required = Required.Always)]
        public int AppUserId { get; set; }

        /// <summary>
        /// Waiting room id
        /// </summary>
        [JsonProperty(Required = Required.Always)]
        public int WaitingRoomId { get; set; }
    }

    /// <summary>
    /// Simulate teleconsultation payment contract
    /// </summary>
    public class SimulateTeleconsultationPayment
    {
        /// <summary>
        /// App user id
        /// </summary>
        [JsonProperty(Required = Required.Always)]
        public int AppUserId { get; set; }

        /// <summary>
        /// Waiting room id
        /// </summary>
        [JsonProperty(Required = Required.Always)]
        public int WaitingRoomId { get; set; }
    }
}
