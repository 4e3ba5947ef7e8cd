using API.Services.Responses;
using MediatR;
using System.Collections.Generic;

namespace SeldeZo.Application.Services.Wall.Configuration.Query.ListSectors
{
    /// <summary>
    /// Lists the sectors of an organization, with their sections, for one kind of wall list.
    /// </summary>
    public class ListSectorsQuery : IRequest<ServiceResponseWithSuccessOrError<List<Sector>, ListSectorsQueryErrorCode>>
    {
        public long UserId { get; }
        public int OrganizationId { get; }
        public ListType ListTypeId { get; }

        public ListSectorsQuery(long userId, int organizationId, ListType listTypeId)
        {
            UserId = userId;
            OrganizationId = organizationId;
            ListTypeId = listTypeId;
        }
    }
}
