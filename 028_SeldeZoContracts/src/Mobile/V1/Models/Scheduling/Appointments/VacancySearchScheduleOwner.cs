/*
 * Schedule owner as listed by vacancy search, identified by both an int Id and a Guid Pk, with
 * display names, organization and owner type. Only Title may be missing or null; every other
 * property must be present for Newtonsoft.Json to accept the object.
 */
using System;
using Newtonsoft.Json;

namespace SeldeZo.Contracts.Mobile.V1.Models.Scheduling.Appointments
{
    public class VacancySearchScheduleOwner{
        [JsonProperty(Required = Required.Always)]
        public int Id { get; set; }
        
        [JsonProperty(Required = Required.Always)]
        public Guid Pk { get; set; }

        [JsonProperty(Required = Required.Always)]
        public string Name { get; set; }

        public string Title { get; set; }
        
        [JsonProperty(Required = Required.Always)]
        public string FullName { get; set; }

        [JsonProperty(Required = Required.Always)]
        public int OrganizationId { get; set; }

        [JsonProperty(Required = Required.Always)]
        public string OrganizationName { get; set; }

        [JsonProperty(Required = Required.Always)]
        public VacancySearchScheduleOwnerType ScheduleOwnerType { get; set; }
    }


}
