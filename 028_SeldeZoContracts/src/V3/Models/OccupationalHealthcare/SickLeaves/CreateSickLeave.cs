/*
 * Request to create a sick leave for the patient given by Patientid, under the motive given by
 * SickLeaveIssueMotiveId, over StartDate to EndDate. Those four are JSON-required.
 */
using API.Responses;
using System;
using System.ComponentModel.DataAnnotations;

using Newtonsoft.Json;

namespace SeldeZo.Contracts.V3.Models.OccupationalHealthcare.SickLeaves
{
    public class CreateSickLeave
    {
        [JsonRequired]
        [Required]
        public int SickLeaveIssueMotiveId { get; set; }

        [JsonRequired]
        [Required]
        public int Patientid { get; set; }

        [JsonRequired]
        public DateTime StartDate { get; set; }

        [JsonRequired]
        public DateTime EndDate { get; set; }

        /// <summary>
        /// The remaining properties are nullable and optional, and the shown code relates none of
        /// them to the dates.
        /// </summary>
        public long? NumberOfDays { get; set; }

        public bool? IsWorkAccident { get; set; }

        public int? WorkAccidentAbsentNumberOfHours { get; set; }

        public DateTime? WorkAccidentDateTime { get; set; }
    }
}
