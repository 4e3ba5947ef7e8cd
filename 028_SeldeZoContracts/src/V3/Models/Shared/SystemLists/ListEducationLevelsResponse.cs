/*
 * Success envelope returning the education level list with a message for the caller.
 */
using System.Collections.Generic;
using API.Responses;

namespace SeldeZo.Contracts.V3.Models.Shared.SystemLists
{
    public class ListEducationLevelsResponse : SuccessResponse<List<EducationLevel>>
    {
        public ListEducationLevelsResponse(List<EducationLevel> model, string message) : base(model, message)
        {
        }
    }
}
