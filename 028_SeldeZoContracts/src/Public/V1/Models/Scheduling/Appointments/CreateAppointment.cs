/*
 * Request to book an appointment for a patient with a schedule owner, giving start time, duration,
 * contact type, health plan and clinical procedures.
 */
namespace SeldeZo.Contracts.Public.V1.Models.Scheduling.Appointments {
    using Newtonsoft.Json;
    using System;
    using System.Collections.Generic;
    using System.ComponentModel.DataAnnotations;

    public class CreateAppointment {
        [JsonProperty(Required = Required.Always)]
        public int PatientId { get; set; }

        [JsonProperty(Required = Required.Always)]
        public DateTime StartDateTime { get; set; }

        [JsonProperty(Required = Required.Always)]
        public int Duration { get; set; }

        [JsonProperty(Required = Required.Always)]
        public Guid PkScheduleOwner { get; set; }

        [JsonProperty(Required = Required.Always)]
        public CreateContactType ContactType { get; set; }

        [JsonProperty(Required = Required.Always)]
        public int PatientHealthPlanId { get; set; }

        /// <summary>
        /// Json.NET rejects a missing or null list, and MinLength(1) then fails validation on an
        /// empty one, so at least one id is needed.
        /// </summary>
        [JsonProperty(Required = Required.Always)]
        [MinLength(1)]
        public List<int> ClinicalProcedureIds { get; set; }

        /// <summary>
        /// Optional; only its length is limited, by DataAnnotations validation.
        /// </summary>
        [StringLength(500)]
        public string Observations { get; set; }

        public int? ProfessionalId { get; set; }
    }
}
