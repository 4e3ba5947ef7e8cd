/*
 * Success envelope wrapping the specialty list and a message.
 */
using System.Collections.Generic;
using API.Responses;

namespace SeldeZo.Contracts.V3.Models.Shared.SystemLists
{
    public class ListSpecialtiesResponse : SuccessResponse<List<ListSpecialty>>
    {
        public ListSpecialtiesResponse(List<ListSpecialty> model, string message) : base(model, message)
        {
        }
    }
}
