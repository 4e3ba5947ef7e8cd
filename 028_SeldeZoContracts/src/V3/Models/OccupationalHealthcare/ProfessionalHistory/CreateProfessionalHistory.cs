/*
 * Request to add an occupation to a patient's history. It takes required Guid references to the
 * establishment, occupation, category and state, a start date, and four optional location or
 * cost-center references.
 */
using API.Responses;
using System;
using System.ComponentModel.DataAnnotations;

using Newtonsoft.Json;

namespace SeldeZo.Contracts.V3.Models.OccupationalHealthcare.ProfessionalHistory
{
    public class AddOccupation
    {
        [Required(AllowEmptyStrings = false)]
        [JsonRequired]
        public int PatientId { get; set; }

        /// <summary>
        /// A value-type Guid always satisfies [Required]. Presence in the JSON is enforced only by
        /// [JsonRequired].
        /// </summary>
        [Required(AllowEmptyStrings = false)]
        [JsonRequired]
        public Guid EstablishmentPk { get; set; }

        [Required(AllowEmptyStrings = false)]
        [JsonRequired]
        public Guid ProfessionalOccupationPk { get; set; }

        [Required(AllowEmptyStrings = false)]
        [JsonRequired]
        public Guid ProfessionalCategoryPk { get; set; }

        [Required(AllowEmptyStrings = false)]
        [JsonRequired]
        public Guid ProfessionalStatePk { get; set; }

        [Required]
        [JsonRequired]
        public DateTime StartDate { get; set; }

        /// <summary>
        /// The optional references may be omitted or null. Work local and cost center use Guid
        /// keys; the two locals use int ids.
        /// </summary>
        public Guid? WorkLocalPk { get; set; }

        public int? ConsultationLocalId { get; set; }

        public int? ExamLocalId { get; set; }

        public Guid? CostCenterPk { get; set; }
    }

    public class AddOccupationErrorResponse : ErrorResponse<AddOccupationErrorCode>
    {
        public AddOccupationErrorResponse(string message, params ErrorDetail<AddOccupationErrorCode>[] details) : base(message, details) {}
    }
}
