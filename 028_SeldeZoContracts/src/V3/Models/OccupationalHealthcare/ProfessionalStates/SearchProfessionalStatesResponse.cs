/*
 * Search result that wraps the list of professional states. The constructor passes both arguments
 * to SuccessResponse unchanged.
 */
using System.Collections.Generic;

using API.Responses;

namespace SeldeZo.Contracts.V3.Models.OccupationalHealthcare.ProfessionalStates
{
    public class SearchProfessionalStatesResponse : SuccessResponse<List<ProfessionalState>>
    {
        public SearchProfessionalStatesResponse(List<ProfessionalState> model, string message) : base(model, message) { }
    }
}
