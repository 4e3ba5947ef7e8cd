/*
 * Request to book an appointment. Patient, start time, duration, schedule owner, contact type and
 * patient health plan are required; the procedure and motive lists, observations and professional
 * are optional.
 */
using Newtonsoft.Json;
using System;
using System.Collections.Generic;

namespace SeldeZo.Contracts.V2.Models.Scheduling.Appointment
{
    public class CreateAppointment
    {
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
        /// These lists may be left out, which yields null rather than an empty list.
        /// </summary>
        public List<int> ClinicalProcedureIds { get; set; }

        public string Observations { get; set; }

        public int? ProfessionalId { get; set; }

        public List<int> SchedulingMotiveIds { get; set; }
    }
}
