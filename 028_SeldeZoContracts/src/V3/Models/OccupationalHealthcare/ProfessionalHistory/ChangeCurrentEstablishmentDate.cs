/*
 * Request to move the date of a patient's current establishment, together with the error response
 * for that operation.
 */
using API.Responses;
using System;
using System.ComponentModel.DataAnnotations;

using Newtonsoft.Json;

namespace SeldeZo.Contracts.V3.Models.OccupationalHealthcare.ProfessionalHistory
{
    public class ChangeCurrentEstablishmentDate
    {
        [Required(AllowEmptyStrings = false)]
        [JsonRequired]
        public int PatientId { get; set; }

        [Required]
        [JsonRequired]
        public DateTime ChangeDate { get; set; }

        /// <summary>
        /// [JsonRequired] makes the caller state true or false explicitly. Without it, an omitted
        /// flag would deserialize silently as false.
        /// </summary>
        [Required]
        [JsonRequired]
        public bool ChangeBackward { get; set; }
    }

    public class ChangeCurrentEstablishmentDateErrorResponse : ErrorResponse<ChangeCurrentEstablishmentDateErrorCode>
    {
        public ChangeCurrentEstablishmentDateErrorResponse(string message, params ErrorDetail<ChangeCurrentEstablishmentDateErrorCode>[] details) : base(message, details) { }
    }
}
