/*
 * Success reply holding a List of ListSurgeryClinicalProcedure items and a message; the message
 * has no default here, so callers must pass one.
 */
using System.Collections.Generic;
using API.Responses;

namespace SeldeZo.Contracts.V3.Models.OperatingRoom.Surgeries
{
    public class ListSurgeryClinicalProceduresResponse : SuccessResponse<List<ListSurgeryClinicalProcedure>>
    {
        public ListSurgeryClinicalProceduresResponse(List<ListSurgeryClinicalProcedure> model, string message) : base(model, message)
        {
        }
    }
}
