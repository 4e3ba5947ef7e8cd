/*
 * One row of an appointment listing, the element type of both AppointmentListResponse and
 * AppointmentListBetweenDatesResponse, plus the patient health plan nested in it. Members marked
 * Required.Always must be present and non-null whenever Json.NET reads or writes the object, so a
 * null ScheduleOwnerName or OrganizationName makes serialization throw. Unmarked members are
 * optional: nullable ones may be null, and value types missing from the JSON keep their defaults.
 */
namespace SeldeZo.Contracts.Public.V1.Models.Scheduling.Appointments {
    using Newtonsoft.Json;
    using System;

    public class AppointmentList {
        [JsonProperty(Required = Required.Always)]
        public long Id { get; set; }

        [JsonProperty(Required = Required.Always)]
        public long PatientId { get; set; }

        [JsonProperty(Required = Required.Always)]
        public AppointmentListContactType ContactType { get; set; }

        [JsonProperty(Required = Required.Always)]
        public string ScheduleOwnerName { get; set; }

        [JsonProperty(Required = Required.Always)]
        public Guid PkScheduleOwner { get; set; }

        [JsonProperty(Required = Required.Always)]
        public int ScheduleOwnerId { get; set; }

        [JsonProperty(Required = Required.Always)]
        public DateTime StartDateTime { get; set; }

        [JsonProperty(Required = Required.Always)]
        public DateTime EndDateTime { get; set; }

        /// <summary>
        /// Not required, so a row without a specialty deserializes with SpecialtyId 0 and
        /// SpecialtyName null.
        /// </summary>
        public int SpecialtyId { get; set; }

        public string SpecialtyName { get; set; }

        [JsonProperty(Required = Required.Always)]
        public int OrganizationId { get; set; }

        [JsonProperty(Required = Required.Always)]
        public string OrganizationName { get; set; }

        [JsonProperty(Required = Required.Always)]
        public AppointmentListPresenceStatus PresenceStatus { get; set; }

        public int? TeleconsultationId { get; set; }

        public AppointmentListCheckInStatus? CheckInStatus { get; set; }

        /// <summary>
        /// Required.Default matches leaving the attribute off: the value may be missing or null.
        /// </summary>
        [JsonProperty(Required = Required.Default)]
        public int? HoursToCancel { get; set; }

        public decimal? BillingPendingValue { get; set; }

        /// <summary>
        /// Optional; when present, its ids and names are required but BeneficiaryNumber is not.
        /// </summary>
        public AppointmentListPatientHealthPlan PatientHealthPlan { get; set; }
    }

    public class AppointmentListPatientHealthPlan {
        [JsonProperty(Required = Required.Always)]
        public int Id { get; set; }

        [JsonProperty(Required = Required.Always)]
        public int HealthPlanId { get; set; }

        [JsonProperty(Required = Required.Always)]
        public string HealthPlanName { get; set; }

        [JsonProperty(Required = Required.Always)]
        public int FinancialEntityId { get; set; }

        [JsonProperty(Required = Required.Always)]
        public string FinancialEntityName { get; set; }

        public string BeneficiaryNumber { get; set; }
    }
}
