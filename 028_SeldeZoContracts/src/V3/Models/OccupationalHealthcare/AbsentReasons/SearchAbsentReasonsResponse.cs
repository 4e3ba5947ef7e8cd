/*
 * Success envelope wrapping the list of absent reasons a search returns, together with a message.
 */
using System.Collections.Generic;

using API.Responses;

namespace SeldeZo.Contracts.V3.Models.OccupationalHealthcare.AbsentReasons
{
    public class SearchAbsentReasonsResponse : SuccessResponse<List<AbsentReason>>
    {
        public SearchAbsentReasonsResponse(List<AbsentReason> model, string message) : base(model, message) { }
    }
}
