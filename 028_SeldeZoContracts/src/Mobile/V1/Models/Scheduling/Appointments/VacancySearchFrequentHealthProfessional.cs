/*
 * Describes a schedule owner offered in vacancy search as a frequent professional, tied to one
 * specialty, organization and clinical procedure. It carries both the owner's int id and its Guid
 * key, so a consumer can use either form.
 */
using System;
using Newtonsoft.Json;

namespace SeldeZo.Contracts.Mobile.V1.Models.Scheduling.Appointments
{
    public class VacancySearchFrequentHealthProfessional
    {
        [JsonProperty(Required = Required.Always)]
        public int ScheduleOwnerId { get; set; }

        [JsonProperty(Required = Required.Always)]
        public Guid ScheduleOwnerPk{ get; set; }

        [JsonProperty(Required = Required.Always)]
        public string ScheduleOwnerName { get; set; }

        /// <summary>
        /// Only the title is optional, and a missing or null value leaves it null. Every other
        /// property must appear in the JSON with a non-null value.
        /// </summary>
        public string ScheduleOwnerTitle{ get; set; }

        [JsonProperty(Required = Required.Always)]
        public string ScheduleOwnerFullName { get; set; }

        [JsonProperty(Required = Required.Always)]
        public int SpecialtyId { get; set; }

        [JsonProperty(Required = Required.Always)]
        public string SpecialtyName { get; set; }

        [JsonProperty(Required = Required.Always)]
        public int OrganizationId { get; set; }

        [JsonProperty(Required = Required.Always)]
        public string OrganizationName { get; set; }

        [JsonProperty(Required = Required.Always)]
        public int ClinicalProcedureId { get; set; }
    }
}
