using System.Collections.Generic;
using Newtonsoft.Json;

namespace SeldeZo.Contracts.V3.Models.Scheduling.Teleconsultation
{
    /// <summary>
    /// Waiting room of teleconsultation
    /// </summary>
    public class TeleconsultationWaitingRoom
    {
        /// <summary>
        /// Teleconsultation waiting room id
        /// </summary>
        [JsonProperty(Required = Required.Always)]
        public int Id { get; set; }
        
        /// <summary>
        /// Teleconsultation waiting room specialty id
        /// </summary>
        [JsonProperty(Required = Required.Always)]
        public int SpecialtyId { get; set; }
        
        /// <summary>
        /// Teleconsultation care provider ids
        /// </summary>
        [JsonProperty(Required = Required.Always)]
        public List<int> Doctors { get; set; }
        
        /// <summary>
        /// Capacity of the waiting room
        /// </summary>
        [JsonProperty(Required = Required.Always)]
        public int Capacity { get; set; }
        
        /// <summary>
        /// Teleconsultation waiting room state
        /// </summary>
        [JsonProperty(Required = Required.Always)]
        public TeleconsultationWaitingRoomState State { get; set; }
        
        /// <summary>
        /// Teleconsultation waiting room sla timeout (minutes)
        /// </summary>
        [JsonProperty(Required = Required.AllowNull)]
        public int? ServiceLevelAgreementTimeout { get; set; }
        
        /// <summary>
        /// Teleconsultation waiting room expiration period in minutes
        /// </summary>
        [JsonProperty(Required = Required.Always)]
        public int ExpirationPeriod { get; set; }
        
        /// <summary>
        /// Teleconsultation waiting room name
        /// </summary>
        [JsonProperty(Required = Required.Always)]
        public string Name { get; set; }
    }
    
    /// <summary>
    /// The possible Teleconsultation errors
    /// </summary>
    public enum JoinWaitingRoomErrorCode
    {
        /// <summary>
        /// Values start at 1, so a default of 0 never matches a real error code.
        /// </summary>
        AlreadyInRoom = 1,

        /// <summary>
        /// The room has reached its Capacity.
        /// </summary>
        RoomIsFull,

        /// <summary>
        /// The user is not allowed to join this room, for reasons other than being full or already
        /// present.
        /// </summary>
        UserCanNotJoin,
    }
}
