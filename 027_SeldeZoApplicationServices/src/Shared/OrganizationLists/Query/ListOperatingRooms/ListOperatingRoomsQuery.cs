/*
 * MediatR request for an organization's operating rooms, carrying the organization id and user id,
 * plus the Id and Name shape that each room takes in the response list.
 */
using System.Collections.Generic;
using MediatR;
using API.Services.Responses;

namespace SeldeZo.Application.Services.Shared.OrganizationLists.Query.ListOperatingRooms
{
    public class ListOperatingRoomsQuery : IRequest<ServiceResponse<List<OperatingRoom>>>
    {
        public ListOperatingRoomsQuery(int organizationId, long userId)
        {
            OrganizationId = organizationId;
            UserId = userId;
        }

        public int OrganizationId { get; set; }
        public long UserId { get; set; }
    }

    public class OperatingRoom
    {
        public int Id { get; set; }
        public string Name { get; set; }
    }
}
