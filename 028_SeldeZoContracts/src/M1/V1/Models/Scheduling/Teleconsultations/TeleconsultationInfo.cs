/*
 * Newtonsoft.Json contract for a teleconsultation, built from Info-prefixed types. These repeat
 * the AppointmentTeleconsultation shape field for field and add a PatientId at the root. The two
 * hierarchies share no types, so a change to one does not reach the other, and moving data between
 * them needs a member-by-member copy. The JsonProperty attributes are the only rules: DisallowNull
 * members may be missing but not null, while unattributed or Default members accept both.
 */
using Newtonsoft.Json;
using System;
using System.Collections.Generic;

namespace SeldeZo.Contracts.M1.V1.Models.Scheduling.Teleconsultations
{
    public class TeleconsultationInfo
    {

        [JsonProperty(Required = Required.DisallowNull)]
        public int Id { get; set; }

        [JsonProperty(Required = Required.DisallowNull)]
        public int WaitingRoomId { get; set; }

        /// <summary>
        /// Nullable and unattributed, so the record may have no appointment link.
        /// </summary>
        public long? AppointmentId { get; set; }

        [JsonProperty(Required = Required.DisallowNull)]
        public TeleconsultationInfoType Type { get; set; }

        [JsonProperty(Required = Required.DisallowNull)]
        public TeleconsultationInfoPriority Priority { get; set; }

        [JsonProperty(Required = Required.DisallowNull)]
        public TeleconsultationInfoState State { get; set; }

        [JsonProperty(Required = Required.DisallowNull)]
        public DateTime Date { get; set; }

        public string Observations { get; set; }

        /// <summary>
        /// The triage object may be null or absent; check it before reading its Id or Date.
        /// </summary>
        public TeleconsultationInfoPatientTriage PatientTriage { get; set; }

        /// <summary>
        /// Only a JSON null fails here: an empty string passes, and an omitted member leaves the
        /// property null.
        /// </summary>
        [JsonProperty(Required = Required.DisallowNull)]
        public string VideoCallRoomId { get; set; }

        [JsonProperty(Required = Required.DisallowNull)]
        public TeleconsultationInfoCommunicationChannel Channel { get; set; }

        /// <summary>
        /// A JSON null fails, an empty array gives an empty list, and an omitted member leaves the
        /// list null.
        /// </summary>
        [JsonProperty(Required = Required.DisallowNull)]
        public List<TeleconsultationInfoEventMotive> TeleconsultationEventMotives { get; set; }

        /// <summary>
        /// Marked Default, so null is accepted here, unlike the motives list above.
        /// </summary>
        [JsonProperty(Required = Required.Default)]
        public List<TeleconsultationInfoCountry> TeleconsultationCountries { get; set; }

        [JsonProperty(Required = Required.DisallowNull)]
        public decimal Amount { get; set; }

        [JsonProperty(Required = Required.DisallowNull)]
        public int TeleconsultationClaimId { get; set; }

        [JsonProperty(Required = Required.DisallowNull)]
        public int TeleconsultationPaymentId { get; set; }

        [JsonProperty(Required = Required.DisallowNull)]
        public TeleconsultationInfoSpecialty Specialty { get; set; }

        [JsonProperty(Required = Required.DisallowNull)]
        public TeleconsultationInfoWaitingRoom WaitingRoom { get; set; }

        /// <summary>
        /// Present only in this contract, not in AppointmentTeleconsultation; a missing value stays
        /// 0.
        /// </summary>
        [JsonProperty(Required = Required.DisallowNull)]
        public int PatientId { get; set; }
    }

    public class TeleconsultationInfoPatientTriage
    {
        [JsonProperty(Required = Required.DisallowNull)]
        public int Id { get; set; }

        public string Observations { get; set; }

        [JsonProperty(Required = Required.DisallowNull)]
        public DateTime Date { get; set; }
    }
    public class TeleconsultationInfoEventMotive
    {
        [JsonProperty(Required = Required.DisallowNull)]
        public int Id { get; set; }

        [JsonProperty(Required = Required.DisallowNull)]
        public string Name { get; set; }

        [JsonProperty(Required = Required.DisallowNull)]
        public TeleconsultationInfoEventMotiveCategory EventType { get; set; }

        [JsonProperty(Required = Required.DisallowNull)]
        public string Code { get; set; }
        /// <summary>
        /// Unattributed, so a motive may lack an image; when one is present, its Name and Path must
        /// not be null.
        /// </summary>
        public TeleconsultationInfoImageResource ImageResource { get; set; }
    }
    public class TeleconsultationInfoImageResource
    {
        [JsonProperty(Required = Required.DisallowNull)]
        public string Name { get; set; }

        [JsonProperty(Required = Required.DisallowNull)]
        public string Path { get; set; }
    }
    public class TeleconsultationInfoWaitingRoom
    {
        [JsonProperty(Required = Required.DisallowNull)]
        public int Id { get; set; }

        [JsonProperty(Required = Required.DisallowNull)]
        public string Code { get; set; }

        [JsonProperty(Required = Required.DisallowNull)]
        public string Name { get; set; }

        /// <summary>
        /// Nullable, so a waiting room may report no expected time.
        /// </summary>
        public DateTime? ExpectedConsultationTime { get; set; }

        [JsonProperty(Required = Required.DisallowNull)]
        public int UsersCount { get; set; }

        [JsonProperty(Required = Required.DisallowNull)]
        public int PatientsCount { get; set; }

        public string AppointmentsScheduleDescription { get; set; }

        public string WaitingRoomScheduleDescription { get; set; }

        [JsonProperty(Required = Required.DisallowNull)]
        public int DurationSlot { get; set; }

        [JsonProperty(Required = Required.DisallowNull)]
        public int MinimumWaitingTime { get; set; }

        /// <summary>
        /// The one nested object in the waiting room that may be null or absent.
        /// </summary>
        public TeleconsultationInfoWaitingRoomSchedule NightSchedule { get; set; }

        [JsonProperty(Required = Required.DisallowNull)]
        public TeleconsultationInfoRequirement Requirements { get; set; }

        [JsonProperty(Required = Required.DisallowNull)]
        public TeleconsultationInfoFormat TeleconsultationFormats { get; set; }

        [JsonProperty(Required = Required.DisallowNull)]
        public bool AllowTeleconsultationsNow { get; set; }

        [JsonProperty(Required = Required.DisallowNull)]
        public TeleconsultationInfoSpecialty Specialty { get; set; }
    }

    /// <summary>
    /// Nothing relates StartTime to EndTime, so a window such as 22:00:00 to 06:00:00 deserializes
    /// as given.
    /// </summary>
    public class TeleconsultationInfoWaitingRoomSchedule
    {
        [JsonProperty(Required = Required.DisallowNull)]
        public TimeSpan StartTime { get; set; }

        [JsonProperty(Required = Required.DisallowNull)]
        public TimeSpan EndTime { get; set; }
    }

    public class TeleconsultationInfoCountry
    {
        [JsonProperty(Required = Required.DisallowNull)]
        public string Code { get; set; }

        [JsonProperty(Required = Required.DisallowNull)]
        public string Name { get; set; }
    }

    public class TeleconsultationInfoSpecialty
    {
        [JsonProperty(Required = Required.DisallowNull)]
        public int Id { get; set; }

        [JsonProperty(Required = Required.DisallowNull)]
        public string Name { get; set; }
    }
}
