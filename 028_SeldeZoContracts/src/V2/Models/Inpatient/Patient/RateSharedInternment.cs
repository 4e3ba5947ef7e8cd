using Newtonsoft.Json;
using System.ComponentModel.DataAnnotations;

namespace SeldeZo.Contracts.V2.Models.Inpatient.Patient
{
    /// <summary>
    /// Rating input for a shared stay. Only PairingCode must be present; a rating may carry just an
    /// opinion.
    /// </summary>
    public class RateSharedInternment
    {
        /// <summary>
        /// Pairing Code
        /// </summary>
        [JsonProperty(Required = Required.Always)]
        public string PairingCode { get; set; }

        /// <summary>
        /// Mark of 1 to 5 in each internment
        /// <example> mark is 1,2,3,4,5 </example>
        /// </summary>
        [Range(1, 5)]
        public short? RatingValue { get; set; }

        /// <summary>
        /// Opinion of user
        /// </summary>
        public string Opinion { get; set; }
    }
}
