/*
 * Establishment history rows for a patient, and the success response that wraps them.
 */
using API.Responses;
using System;
using System.Collections.Generic;

using Newtonsoft.Json;

namespace SeldeZo.Contracts.V3.Models.OccupationalHealthcare.ProfessionalHistory
{
    public class PatientEstablishmentHistory
    {
        [JsonRequired]
        public Guid Pk { get; set; }

        /// <summary>
        /// StartDate and EndDate are nullable and not JSON-required, so a row may leave either one
        /// missing or null. CompanyId and EstablishmentPk must always appear.
        /// </summary>
        public DateTime? StartDate { get; set; }

        public DateTime? EndDate { get; set; }

        [JsonRequired]
        public int PatientId { get; set; }

        [JsonRequired]
        public int CompanyId { get; set; }

        [JsonRequired]
        public Guid EstablishmentPk { get; set; }
    }

    public class ListEstablishmentHistoryByPatientResponse : SuccessResponse<List<PatientEstablishmentHistory>>
    {
        public ListEstablishmentHistoryByPatientResponse(List<PatientEstablishmentHistory> model, string message) : base(model, message) { }
    }
}
