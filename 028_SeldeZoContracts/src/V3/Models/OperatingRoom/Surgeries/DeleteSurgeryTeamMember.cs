/*
 * Request body removing one surgery team member, chosen by its required Guid TeamMemberPk.
 */
using Newtonsoft.Json;
using System;

namespace SeldeZo.Contracts.V3.Models.OperatingRoom.Surgeries
{
    public class DeleteSurgeryTeamMember
    {
        [JsonProperty(Required = Required.Always)]
        public Guid TeamMemberPk { get; set; }
    }
}
