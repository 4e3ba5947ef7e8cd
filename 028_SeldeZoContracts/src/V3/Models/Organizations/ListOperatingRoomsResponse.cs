/*
 * Success reply with a list of ListOperatingRoom items; the message is optional and defaults to
 * null.
 */
using System.Collections.Generic;
using API.Responses;

namespace SeldeZo.Contracts.V3.Models.Organizations
{
    public class ListOperatingRoomsResponse : SuccessResponse<List<ListOperatingRoom>>
    {
        public ListOperatingRoomsResponse(List<ListOperatingRoom> model, string message = null) : base(model, message)
        {
        }
    }
}
