/*
 * Success envelope returning the parish list and a message.
 */
using System.Collections.Generic;
using API.Responses;

namespace SeldeZo.Contracts.V3.Models.Shared.SystemLists
{
    public class ParishesListResponse : SuccessResponse<List<Parish>>
    {
        public ParishesListResponse(List<Parish> model, string message) : base(model, message)
        {
        }
    }
}
