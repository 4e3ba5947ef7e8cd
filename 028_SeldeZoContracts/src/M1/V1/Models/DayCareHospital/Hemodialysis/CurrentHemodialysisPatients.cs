/*
 * Row shape for a patient currently in hemodialysis, combining episode, patient, shift, placement
 * and outcome fields. When Json.NET reads this type, each property marked Always must appear with
 * a non-null value; the unmarked properties are optional and read as null when their keys are
 * absent.
 */
using System;
using Newtonsoft.Json;

namespace SeldeZo.Contracts.M1.V1.Models.DayCareHospital.Hemodialysis
{
    public class CurrentHemodialysisPatients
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

        /// <summary>
        /// ShiftId and ShiftName are unmarked and nullable, so a row without a shift leaves both of
        /// them null.
        /// </summary>
        public int? ShiftId { get; set; }

        public string ShiftName { get; set; }

        [JsonProperty(Required = Required.Always)]
        public DateTime StartDate { get; set; }

        [JsonProperty(Required = Required.Always)]
        public string DoctorName { get; set; }

        public string AreaName { get; set; }

        public string RoomName { get; set; }

        public string StationName { get; set; }

        public string EndResult { get; set; }

        [JsonProperty(Required = Required.Always)]
        public long ProcessNumber { get; set; }

        /// <summary>
        /// Unlike the required long ProcessNumber, this number is nullable and optional.
        /// </summary>
        public Int64? NationalHealthServiceNumber { get; set; }

        [JsonProperty(Required = Required.Always)]
        public int OrganicUnitId { get; set; }

        [JsonProperty(Required = Required.Always)]
        public int PersonId { get; set; }

        public DateTime? EndDate { get; set; }
    }
}
