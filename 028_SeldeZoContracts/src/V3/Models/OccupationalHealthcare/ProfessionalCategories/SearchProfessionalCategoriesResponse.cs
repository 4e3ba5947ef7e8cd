/*
 * Search result that wraps the list of professional categories. The constructor passes the list
 * and the message to SuccessResponse unchanged.
 */
using System.Collections.Generic;

using API.Responses;

namespace SeldeZo.Contracts.V3.Models.OccupationalHealthcare.ProfessionalCategories
{
    public class SearchProfessionalCategoriesResponse : SuccessResponse<List<ProfessionalCategory>>
    {
        public SearchProfessionalCategoriesResponse(List<ProfessionalCategory> model, string message) : base(model, message) { }
    }
}
