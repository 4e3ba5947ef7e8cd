/*
 * List row for a hemodialysis patient, with the same properties as CurrentHemodialysisPatients:
 * episode and patient keys, name, birth date, shift, doctor, placement, outcome and identifiers.
 * Json.NET requires each Always property to be present and non-null, and the other properties may
 * be left out.
 */
using System;
using Newtonsoft.Json;

namespace SeldeZo.Contracts.M1.V1.Models.DayCareHospital.Hemodialysis
{
    public class ListAllPatients
    {
        [JsonProperty(Required = Required.Always)]
        public Guid PkEpisode { get; set; }

        [JsonProperty(Required = Required.Always)]
        public int PatientId { get; set; }

        [JsonProperty(Required = Required.Always)]
        public Guid PkPatient { get; set; }

        [JsonProperty(Required = Required.Always)]
        public string PatientName { get; set; }

        [JsonProperty(Required = Required.Always)]
        public DateTime DateOfBirth { get; set; }

        public int? ShiftId { get; set; }

        public string ShiftName { get; set; }

        [JsonProperty(Required = Required.Always)]
        public DateTime StartDate { get; set; }

        [JsonProperty(Required = Required.Always)]
        public string DoctorName { get; set; }

        public string AreaName { get; set; }

        public string RoomName { get; set; }

        public string StationName { get; set; }

        /// <summary>
        /// EndResult, like AreaName, RoomName and StationName, is unmarked, so a missing key reads
        /// as null.
        /// </summary>
        public string EndResult { get; set; }

        [JsonProperty(Required = Required.Always)]
        public long ProcessNumber { get; set; }

        public Int64? NationalHealthServiceNumber { get; set; }

        [JsonProperty(Required = Required.Always)]
        public int OrganicUnitId { get; set; }

        [JsonProperty(Required = Required.Always)]
        public int PersonId { get; set; }

        /// <summary>
        /// EndDate is nullable and optional, so a row with no end date keeps it null, unlike the
        /// required StartDate.
        /// </summary>
        public DateTime? EndDate { get; set; }
    }
}
