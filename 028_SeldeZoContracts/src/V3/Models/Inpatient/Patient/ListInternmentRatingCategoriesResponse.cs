/*
 * Success payload wrapping the category list. The message defaults to null, so callers may pass
 * just the model.
 */
using API.Responses;
using System.Collections.Generic;

namespace SeldeZo.Contracts.V3.Models.Inpatient.Patient
{
    public class ListInternmentRatingCategoriesResponse : SuccessResponse<List<ListInternmentRatingCategories>>
    {
        public ListInternmentRatingCategoriesResponse(List<ListInternmentRatingCategories> model, string message = null)
            : base(model, message) { }
    }
}
