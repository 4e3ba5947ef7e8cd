namespace SeldeZo.Contracts.Public.V1.Models.Scheduling.Appointments {
    using Newtonsoft.Json;
    using System;

    /// <summary>
    /// A schedule owner offered in vacancy search, identified by an int id and a Guid Pk and tied
    /// to one organization by id and name.
    /// </summary>
    public class VacancySearchScheduleOwner {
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

        /// <summary>
        /// Required like every member here, so each owner must state its type when read or written.
        /// </summary>
        [JsonProperty(Required = Required.Always)]
        public VacancySearchScheduleOwnerType ScheduleOwnerType { get; set; }
    }
}
