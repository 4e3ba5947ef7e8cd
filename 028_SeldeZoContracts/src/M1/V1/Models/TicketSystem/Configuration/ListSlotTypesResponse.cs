/*
 * Success response carrying the list of slot types; both arguments go unchanged to
 * SuccessResponse.
 */
using API.Responses;
using System.Collections.Generic;

namespace SeldeZo.Contracts.M1.V1.Models.TicketSystem.Configuration
{
    public class ListSlotTypesResponse : SuccessResponse<List<ListSlotTypes>>
    {
        public ListSlotTypesResponse(List<ListSlotTypes> model, string message) : base(model, message)
        {
        }
    }
}
