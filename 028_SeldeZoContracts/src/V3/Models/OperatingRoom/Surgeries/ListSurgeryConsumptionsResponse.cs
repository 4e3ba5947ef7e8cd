/*
 * Success reply holding a List of ListSurgeryConsumption items and a message, both passed
 * unchanged to SuccessResponse.
 */
using System.Collections.Generic;
using API.Responses;

namespace SeldeZo.Contracts.V3.Models.OperatingRoom.Surgeries
{
    public class ListSurgeryConsumptionsResponse : SuccessResponse<List<ListSurgeryConsumption>>
    {
        public ListSurgeryConsumptionsResponse(List<ListSurgeryConsumption> model, string message) : base(model, message)
        {
        }
    }
}
