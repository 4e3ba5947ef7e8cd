using System;
using System.Collections.Generic;
using Newtonsoft.Json;

namespace SeldeZo.Contracts.Mobile.V1.Models.Scheduling.Appointments
{
    /// <summary>
    /// Request to book an appointment in a vacancy of a schedule owner for the signed-in app user.
    /// </summary>
    public class CreateAppointment
    {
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

        [JsonProperty(Required = Required.Always)]
        public List<int> ClinicalProcedureIds { get; set; }

        public string Observations { get; set; }

        /// <summary>
        /// Optional; a missing list is taken as empty by the command.
        /// </summary>
        public List<int> SchedulingMotiveIds { get; set; }

        public int? ProfessionalId { get; set; }

        public int? TeleconsultationWaitingRoomId { get; set; }

        public int? DeviceId { get; set; }

        public List<string> Countries { get; set; }

        public int? BillingOrganizationId { get; set; }
    }
}
