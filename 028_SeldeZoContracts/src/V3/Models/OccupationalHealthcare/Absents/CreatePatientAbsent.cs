/*
 * Input for recording a patient's absence for a given reason between a start and an end date;
 * JsonRequired makes Json.NET reject a payload lacking any of the four members.
 */
using System;
using System.ComponentModel.DataAnnotations;

using Newtonsoft.Json;

namespace SeldeZo.Contracts.V3.Models.OccupationalHealthcare.Absents
{
    public class CreatePatientAbsent
    {
        [Required]
        [JsonRequired]
        public Guid AbsentReasonPk { get; set; }

        [Required]
        [JsonRequired]
        public int Patientid { get; set; }

        [Required]
        [JsonRequired]
        public DateTime StartDate { get; set; }

        [Required]
        [JsonRequired]
        public DateTime EndDate { get; set; }
    }
}
