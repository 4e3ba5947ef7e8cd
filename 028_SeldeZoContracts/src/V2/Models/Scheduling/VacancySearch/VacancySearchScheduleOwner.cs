/*
 * Describes a schedule owner returned by vacancy search, tying its int Id and Guid Pk to an
 * organization and a ScheduleOwnerType. Every member must be present and non-null when
 * deserialized with Newtonsoft.Json, so any missing key throws.
 */
using Newtonsoft.Json;
using System;

namespace SeldeZo.Contracts.V2.Models.Scheduling.VacancySearch
{
    public class VacancySearchScheduleOwner
    {
        [JsonProperty(Required = Required.Always)]
        public int Id { get; set; }

        [JsonProperty(Required = Required.Always)]
        public Guid Pk { get; set; }

        [JsonProperty(Required = Required.Always)]
        public string Name { get; set; }

        [JsonProperty(Required = Required.Always)]
        public int OrganizationId { get; set; }

        [JsonProperty(Required = Required.Always)]
        public string OrganizationName { get; set; }

        [JsonProperty(Required = Required.Always)]
        public ScheduleOwnerType ScheduleOwnerType { get; set; }
    }
}
