/*
 * Success reply holding a List of ListSurgeryTeamMember items and a message, both passed unchanged
 * to SuccessResponse.
 */
using System.Collections.Generic;
using API.Responses;

namespace SeldeZo.Contracts.V3.Models.OperatingRoom.Surgeries
{
    public class ListSurgeryTeamMembersResponse : SuccessResponse<List<ListSurgeryTeamMember>>
    {
        public ListSurgeryTeamMembersResponse(List<ListSurgeryTeamMember> model, string message) : base(model, message)
        {
        }
    }
}
