/*
 * Request to close a patient's current occupation at EndDate, naming the ProfessionalState to
 * record, together with the matching error response.
 */
using API.Responses;
using System;
using System.ComponentModel.DataAnnotations;

using Newtonsoft.Json;

namespace SeldeZo.Contracts.V3.Models.OccupationalHealthcare.ProfessionalHistory
{
    public class EndCurrentOccupation
    {
        [Required(AllowEmptyStrings = false)]
        [JsonRequired]
        public int PatientId { get; set; }

        /// <summary>
        /// DateTime is a value type, so [Required] never fails here. [JsonRequired] is what
        /// enforces presence.
        /// </summary>
        [Required]
        [JsonRequired]
        public DateTime EndDate { get; set; }

        [Required(AllowEmptyStrings = false)]
        [JsonRequired]
        public Guid ProfessionalStatePk { get; set; }
    }

    public class EndCurrentOccupationErrorResponse : ErrorResponse<EndCurrentOccupationErrorCode>
    {
        public EndCurrentOccupationErrorResponse(string message, params ErrorDetail<EndCurrentOccupationErrorCode>[] details) : base(message, details) { }
    }
}
