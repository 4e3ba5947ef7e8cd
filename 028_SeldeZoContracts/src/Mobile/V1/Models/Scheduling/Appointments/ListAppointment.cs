/*
 * One appointment row as the app user sees it, read and written by Json.NET. Fields marked
 * Required.Always must be present and non-null in either direction, or the serializer throws.
 */
using System;
using Newtonsoft.Json;

namespace SeldeZo.Contracts.Mobile.V1.Models.Scheduling.Appointments
{
    /// <summary>
    /// Response shape for one appointment of the app user, past or future; same shape as
    /// ListFutureAppointment.
    /// </summary>
    public class ListAppointment
    {
        [JsonProperty(Required = Required.Always)]
        public long Id { get; set; }

        [JsonProperty(Required = Required.Always)]
        public ListAppointmentContactType ContactType { get; set; }

        [JsonProperty(Required = Required.Always)]
        public string ScheduleOwnerName { get; set; }

        [JsonProperty(Required = Required.Always)]
        public System.Guid PkScheduleOwner { get; set; }

        [JsonProperty(Required = Required.Always)]
        public int ScheduleOwnerId { get; set; }
        

        [JsonProperty(Required = Required.Always)]
        public DateTime StartDateTime { get; set; }

        [JsonProperty(Required = Required.Always)]
        public DateTime EndDateTime { get; set; }

        /// <summary>
        /// SpecialtyId is not required, so it falls back to 0 when absent, and SpecialtyName may be
        /// null.
        /// </summary>
        public int SpecialtyId { get; set; }

        public string SpecialtyName { get; set; }

        [JsonProperty(Required = Required.Always)]
        public int OrganizationId { get; set; }

        [JsonProperty(Required = Required.Always)]
        public string OrganizationName { get; set; }

        [JsonProperty(Required = Required.Always)]
        public ListAppointmentPresenceStatus PresenceStatus { get; set; }

        /// <summary>
        /// TeleconsultationId is nullable and not required, so it may be left out or sent as null.
        /// </summary>
        public int? TeleconsultationId { get; set; }

        /// <summary>
        /// CheckInStatus is nullable as well, so it can be absent.
        /// </summary>
        public ListAppointmentCheckInStatus? CheckInStatus { get; set; }

        /// <summary>
        /// Required.Default behaves as if there were no attribute: the value may be missing or
        /// null.
        /// </summary>
        [JsonProperty(Required = Required.Default)]
        public int? HoursToCancel { get; set; }
    }
}
