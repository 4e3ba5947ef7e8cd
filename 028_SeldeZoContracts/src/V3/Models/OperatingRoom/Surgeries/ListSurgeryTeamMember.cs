/*
 * One surgery team member as returned in a list, keyed by TeamMemberPk, the same Guid type
 * DeleteSurgeryTeamMember takes; SpecialtyId has no attribute and may be null.
 */
using System;
using Newtonsoft.Json;

namespace SeldeZo.Contracts.V3.Models.OperatingRoom.Surgeries
{
    public class ListSurgeryTeamMember
    {
        /// <summary>
        /// This unique key uniquely identifies a surgery team member.
        /// </summary>
        [JsonProperty(Required = Required.Always)]
        public Guid TeamMemberPk { get; set; }
        
        [JsonProperty(Required = Required.Always)]
        public int HealthProfessionalId { get; set; }
        
        [JsonProperty(Required = Required.Always)]
        public int HealthProfessionalRoleId { get; set; }
        
        public int? SpecialtyId { get; set; }
    }
}
