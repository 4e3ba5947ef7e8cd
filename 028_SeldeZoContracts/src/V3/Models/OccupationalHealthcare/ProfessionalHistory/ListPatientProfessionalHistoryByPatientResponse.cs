/*
 * Professional history rows for a patient, together with the success response that wraps them.
 * Category, occupation, company and establishment arrive as plain strings, not keys.
 */
using API.Responses;
using System;
using System.Collections.Generic;

using Newtonsoft.Json;

namespace SeldeZo.Contracts.V3.Models.OccupationalHealthcare.ProfessionalHistory
{
    public class PatientProfessionalHistory
    {
        [JsonRequired]
        public Guid Pk { get; set; }

        [JsonRequired]
        public int PatientId { get; set; }

        public DateTime? StartDate { get; set; }

        public DateTime? EndDate { get; set; }

        /// <summary>
        /// These four text fields and both dates are optional. Only Pk and PatientId are
        /// JSON-required.
        /// </summary>
        public string ProfessionalCategory { get; set; }

        public string Occupation { get; set; }

        public string Company { get; set; }

        public string EstablishmentName { get; set; }
    }

    public class ListProfessionalHistoryByPatientResponse : SuccessResponse<List<PatientProfessionalHistory>>
    {
        public ListProfessionalHistoryByPatientResponse(List<PatientProfessionalHistory> model, string message) : base(model, message) { }
    }
}
