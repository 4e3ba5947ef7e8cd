using System.Collections.Generic;
using Newtonsoft.Json;

namespace SeldeZo.Contracts.V3.Models.Scheduling.Teleconsultation
{
    /// <summary>
    /// Basic model for teleconsultation specialty
    /// </summary>
    public class SpecialtyWithTeleconsultationsWaitingRooms
    {
        /// <summary>
        /// Specialty identifier
        /// </summary>
        [JsonProperty(Required = Required.Always)]
        public int SpecialtyId { get; set; }
        
        /// <summary>
        /// Specialty code
        /// </summary>
        public string SpecialtyCode { get; set; }
        
        /// <summary>
        /// Specialty name
        /// </summary>
        [JsonProperty(Required = Required.Always)]
        public string SpecialtyName { get; set; }
        
        /// <summary>
        /// Available teleconsultation waiting room(s) identifier for this specialty
        /// </summary>
        [JsonProperty(Required = Required.Always)]
        public List<int> RoomIds { get; set; }
    }
}
