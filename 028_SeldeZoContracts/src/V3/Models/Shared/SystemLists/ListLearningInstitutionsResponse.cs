/*
 * Success envelope returning the learning institution list together with a message for the caller.
 */
using System.Collections.Generic;
using API.Responses;

namespace SeldeZo.Contracts.V3.Models.Shared.SystemLists
{
    public class ListLearningInstitutionsResponse : SuccessResponse<List<ListLearningInstitution>>
    {
        public ListLearningInstitutionsResponse(List<ListLearningInstitution> model, string message) : base(model, message)
        {
        }
    }
}
