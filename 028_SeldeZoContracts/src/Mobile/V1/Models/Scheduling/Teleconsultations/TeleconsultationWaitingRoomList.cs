using API.Responses;
using System;
using System.Collections.Generic;
using Newtonsoft.Json;
using System.ComponentModel.DataAnnotations;

namespace SeldeZo.Contracts.Mobile.V1.Models.Scheduling.Teleconsultations
{
    /// <summary>
    /// Waiting room list item
    /// </summary>
    public class TeleconsultationWaitingRoomList
    {
        /// <summary>
        /// Unique identifier
        /// </summary>
        [JsonProperty(Required = Required.Always)]
        public int Id { get; set; }

        /// <summary>
        /// Unique code
        /// </summary>
        [JsonProperty(Required = Required.Always)]
        public string Code { get; set; }

        /// <summary>
        /// Name
        /// </summary>
        [JsonProperty(Required = Required.Always)]
        public string Name { get; set; }

        /// <summary>
        /// Expected consultation time
        /// </summary>
        public DateTime? ExpectedConsultationTime { get; set; }

        /// <summary>
        /// Free text description of the schedule of the medics
        /// </summary>
        public string AppointmentsScheduleDescription { get; set; }

        /// <summary>
        /// Free text description of the schedule of the waiting room
        /// </summary>
        public string WaitingRoomScheduleDescription { get; set; }

        /// <summary>
        /// Defined slot duration (in minutes)
        /// </summary>
        [JsonProperty(Required = Required.Always)]
        public int DurationSlot { get; set; }

        /// <summary>
        /// Minimum waiting time (in minutes) for appointments
        /// </summary>
        [JsonProperty(Required = Required.Always)]
        public int MinimumWaitingTime { get; set; }

        /// <summary>
        /// Start time of day schedule
        /// </summary>
        public TimeSpan? DayScheduleStartTime { get; set; }

        /// <summary>
        /// End time of day schedule
        /// </summary>
        public TimeSpan? DayScheduleEndTime { get; set; }

        /// <summary>
        /// Associated item for appoitnment
        /// </summary>
        [JsonProperty(Required = Required.Always)]
        [Obsolete("Use WaitingRoomRequirements property instead")]
        public Requirement Requirements { get; set; }

        /// <summary>
        /// List of available teleconsultation formats
        /// </summary>
        [JsonProperty(Required = Required.Always)]
        public TeleconsultationFormat TeleconsultationFormats { get; set; }

        /// <summary>
        /// Indicates if the waiting room allows teleconsultations now (instantaneous)
        /// Mobile APP should resquest new slots and wait for the appointment to start immediatelly
        /// </summary>
        [JsonProperty(Required = Required.Always)]
        public bool AllowTeleconsultationsNow { get; set; }

        /// <summary>
        /// ID of the specialty
        /// </summary>
        [JsonProperty(Required = Required.Always)]
        public int SpecialtyId { get; set; }

        /// <summary>
        /// Name of the specialty
        /// </summary>
        [JsonProperty(Required = Required.Always)]
        public string SpecialtyName { get; set; }

        /// <summary>
        /// List of available requirements to create an teleconsultation
        /// </summary>
        [JsonProperty(Required = Required.Always)]
        public List<TeleconsultationWaitingRoomListRequirement> WaitingRoomRequirements {get;set;}
    }
}
