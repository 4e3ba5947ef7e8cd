/*
 * Sick leave as listed, keyed by a Guid Pk. All five properties are JSON-required. [Required]
 * never fails on these value types, so presence rests on [JsonRequired].
 */
using System;
using System.ComponentModel.DataAnnotations;

using Newtonsoft.Json;

namespace SeldeZo.Contracts.V3.Models.OccupationalHealthcare.SickLeaves
{
    public class SickLeave
    {
        [JsonRequired]
        [Required]
        public Guid Pk { get; set; }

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
    }
}
