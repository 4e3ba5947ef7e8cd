/*
 * Defines the listing of a patient's appointments. It has one row type with schedule owner, time
 * window, specialty, organization and cancellation notice fields, a success wrapper that carries a
 * list of rows, and the matching error wrapper. Most row fields are required in the JSON; the
 * specialty pair and HoursToCancel are optional.
 */
using API.Responses;
using Newtonsoft.Json;
using System;
using System.Collections.Generic;

namespace SeldeZo.Contracts.V2.Models.Scheduling.Appointment
{
    public class AppointmentListByPatient
    {
        [JsonProperty(Required = Required.Always)]
        public long Id { get; set; }

        [JsonProperty(Required = Required.Always)]
        public ContactType ContactType { get; set; }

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
        /// Non-nullable without a Required marker, so a row that lacks a specialty reads
        /// SpecialtyId as 0 while SpecialtyName stays null.
        /// </summary>
        public int SpecialtyId { get; set; }

        public string SpecialtyName { get; set; }

        [JsonProperty(Required = Required.Always)]
        public int OrganizationId { get; set; }

        [JsonProperty(Required = Required.Always)]
        public string OrganizationName { get; set; }

        /// <summary>
        /// Required.Default states that HoursToCancel may be absent or null, which leaves it null.
        /// </summary>
        [JsonProperty(Required = Required.Default)]
        public int? HoursToCancel { get; set; }
    }

    public class AppointmentListByPatientResponse : SuccessResponse<List<AppointmentListByPatient>>
    {
        public AppointmentListByPatientResponse(List<AppointmentListByPatient> model, string message)
           : base(model, message)
        {
        }
    }

    public class AppointmentListByPatientErrorResponse : ErrorResponse<AppointmentListByPatientErrorCode>
    {
        public AppointmentListByPatientErrorResponse(string message, params ErrorDetail<AppointmentListByPatientErrorCode>[] details)
            : base(message, details)
        {
        }
    }
}
