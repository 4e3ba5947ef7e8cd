/*
 * Search result that wraps the list of professional occupations. The list and the message go
 * straight to SuccessResponse.
 */
using System.Collections.Generic;

using API.Responses;

namespace SeldeZo.Contracts.V3.Models.OccupationalHealthcare.ProfessionalOccupations
{
    public class SearchProfessionalOccupationsResponse : SuccessResponse<List<ProfessionalOccupation>>
    {
        public SearchProfessionalOccupationsResponse(List<ProfessionalOccupation> model, string message) : base(model, message) { }
    }
}
