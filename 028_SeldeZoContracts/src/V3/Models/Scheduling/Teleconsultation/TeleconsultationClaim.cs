using API.Responses;
using Newtonsoft.Json;

namespace SeldeZo.Contracts.V3.Models.Scheduling.Teleconsultation
{
    /// <summary>
    /// Basic Teleconsultation claim model
    /// </summary>
    public class TeleconsultationClaim
    {
        /// <summary>
        /// Teleconsultation claim id
        /// </summary>
        [JsonProperty(Required = Required.Always)]
        public int Id { get; set; }

        /// <summary>
        /// Claim identifier as a string, always present. It is separate from the numeric Id.
        /// </summary>
        [JsonProperty(Required = Required.Always)]
        public string ClaimIdentifier { get; set; }

        /// <summary>
        /// Total amount
        /// </summary>
        [JsonProperty(Required = Required.Always)]
        public decimal TotalAmount { get; set; }

        /// <summary>
        /// Entity amount
        /// </summary>
        [JsonProperty(Required = Required.Always)]
        public decimal EntityAmount { get; set; }

        /// <summary>
        /// Patient amount
        /// </summary>
        [JsonProperty(Required = Required.Always)]
        public decimal PatientAmount { get; set; }

        /// <summary>
        /// When this is false, the amounts may still change. A simulated claim returns the same
        /// shape as a created one.
        /// </summary>
        [JsonProperty(Required = Required.Always)]
        public bool IsFinalValue { get; set; }
    }

    /// <summary>
    /// Create Claim response class
    /// </summary>
    public class CreateClaimResponse : SuccessResponse<TeleconsultationClaim>
    {
        /// <summary>
        /// Create Claim response class constructor
        /// </summary>
        /// <param name="teleconsultationClaim"></param>
        /// <param name="message"></param>
        public CreateClaimResponse(TeleconsultationClaim teleconsultationClaim, string message) : base(teleconsultationClaim, message)
        {
        }
    }

    /// <summary>
    /// Simulate claim response class
    /// </summary>
    public class SimulateClaimResponse : SuccessResponse<TeleconsultationClaim>
    {
        /// <summary>
        /// Simulate claim constructor
        /// </summary>
        /// <param name="teleconsultationClaim"></param>
        /// <param name="message"></param>
        public SimulateClaimResponse(TeleconsultationClaim teleconsultationClaim, string message) : base(teleconsultationClaim, message)
        {
        }
    }
}
